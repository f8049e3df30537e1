/*
 * Builds the two alternative-comparison sections of a report from an XML template node, one for
 * each rate alternative, filling each copy with values from the shared ManagedVar data. Each
 * method clones the template and sets display flags from the PIRP and CIRP concept switches. It
 * then formats the title and three IRR summary lines at a comparison age. Next it builds a ledger:
 * it sizes the column group spans, clones the Ledger element, maps each Col element to a
 * LedgerColumn over a data array and passes these to Ledger.WriteLedger. Last, it joins the
 * footnote parts that apply and returns the section in a one-element array. Both methods follow
 * the same steps and read the Alt1 or Alt2 comparison flag and arrays respectively.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Web;
using Managed;
using NSOutput;
using NSCommon;
using Aspose.Pdf;
using Aspose.Pdf.Text;
using ChartDirector;

namespace NSDynamic {
    public static partial class NSRuntime {

        /// <summary>
        /// MainPRS_ComparisonValAlt1 Sub-Subroutine Helper Method
        /// </summary>
        /// <param name="data">Report Data</param>
        /// <param name="xn">Template Node</param>
        public static XmlNode[] MainPRS_ComparisonValAlt1(ReportData<ParameterHelper, ManagedVar> data, XmlNode xn) {
            // Constants and Variables used in this method
            ParameterHelper p = data.AppParams;
            ManagedVar mv = data.AppData;
            XmlNode st = data.StringTable;
            XmlNode[] xn1 = new XmlNode[1];
            // All edits go to this clone, so the template node passed in is not changed. The whole
            // section is shown only when at least one concept switch is 1 and the Alt1 comparison
            // option equals 1.
            xn1[0] = xn.Clone();
            Node.SetDisplayFlag(xn1[0], (mv.mviConceptPIRP == 1 || mv.mviConceptCIRP == 1) && mv.mvoCCComparisonAlt1YN == 1);
            XmlNode xn2;

            xn2 = xn1[0].SelectSingleNode("Title");
            Node.SetDisplayFlag(xn2, true);

            // A base product of 0 takes the UL child's text, whose {0} placeholder receives
            // mvdRateAlt1; any other value takes the WL child's text unchanged. Assigning InnerXml
            // replaces the Title's children, so the UL and WL elements are gone afterward.
            if (mv.mvoBaseProduct == 0) {  // UL
                xn2.InnerXml = string.Format(xn2.SelectSingleNode("UL").InnerXml, mv.mvdRateAlt1);
            } else {  // WL
                xn2.InnerXml = xn2.SelectSingleNode("WL").InnerXml;
            }

            // The three IRR summary lines are visible only under PIRP, but their text is formatted
            // in every case, so the lookups below run even when the lines are hidden.
            xn2 = xn1[0].SelectSingleNode("IRR_LifeInsurance");
            Node.SetDisplayFlag(xn2, mv.mviConceptPIRP == 1);

            // The ZENRAVEX module compares at its own chosen age and year; every other module uses
            // life expectancy. ComparisonYear indexes the Alt1 IRR arrays below, so it must lie
            // within their bounds or the lookup throws.
            int ComparisonAge = mv.mvzModuleName == "ZENRAVEX" ? mv.mviComparisonAge : mv.mviLifeExpectancy;
            int ComparisonYear = mv.mvzModuleName == "ZENRAVEX" ? mv.mviComparisonYear : mv.mviLifeExpectancyYear;
            // The template text supplies {0} for the age and {1} for the IRR. For example, with
            // ComparisonAge 85 and ComparisonYear 40, slot {0} gets 85 and slot {1} gets element
            // 40 of the array.
            xn2.InnerXml = string.Format(xn2.InnerXml, ComparisonAge, mv.mvdaIRR_EstateNetOfBankLoanAlt1[ComparisonYear]);

            xn2 = xn1[0].SelectSingleNode("IRR_PolWithdrawals");
            Node.SetDisplayFlag(xn2, mv.mviConceptPIRP == 1);
            xn2.InnerXml = string.Format(xn2.InnerXml, ComparisonAge, mv.mvdaIR_WD_IRROnEstateValueAlt1[ComparisonYear]);

            xn2 = xn1[0].SelectSingleNode("IRR_AltInv");
            Node.SetDisplayFlag(xn2, mv.mviConceptPIRP == 1);
            xn2.InnerXml = string.Format(xn2.InnerXml, ComparisonAge, mv.mvdaAltInvIRRAlt1[ComparisonYear]);

            // The span values match the columns made visible below. Under PIRP the life insurance
            // group shows deposit, loan amount, net estate value and IRR, giving 4. Under CIRP the
            // IRR column is hidden and only one of loan amount or shareholder dividend shows,
            // giving 3. The withdrawal and alternative investment groups count out the same way.
            xn2 = xn1[0].SelectSingleNode("Ledger");
            XmlNode[] xn3 = new XmlNode[1];
            if (mv.mviConceptPIRP == 1) {
                Node.SetAttribute<int>(xn2, "span1", 4);
                Node.SetAttribute<int>(xn2, "span2", 4);
                Node.SetAttribute<int>(xn2, "span3", 4);
            } else {
                Node.SetAttribute<int>(xn2, "span1", 3);
                Node.SetAttribute<int>(xn2, "span2", 3);
                Node.SetAttribute<int>(xn2, "span3", 3);
            }
            // The spans and this withdrawals flag are written to the Ledger element before
            // cloning, so the clone made next carries them.
            Node.SetAttribute<int>(xn2, "withdrawals", mv.mvoIR_IllustrateWD);
            // The filled ledger is built in a clone of the Ledger element and added to the section
            // afterward.
            xn3[0] = xn2.Clone();
            Node.SetDisplayFlag(xn3[0], true);

            XmlNodeList cxnl;
            string ls1, cID;
            List<LedgerDuration> ldl;
            List<LedgerColumn<ParameterHelper, ManagedVar>> lcl;
            // The Col nodes are taken from the cloned ledger, so each display flag set in the loop
            // lands in the copy that gets appended.
            cxnl = xn3[0].SelectNodes("Col");
            lcl = new List<LedgerColumn<ParameterHelper, ManagedVar>>(cxnl.Count);
            // One duration list is computed and shared by every column handed to WriteLedger.
            ldl = SetLedgerDurations(data, 1, mv.mAge100, 0);

            // Each Col is mapped by its id attribute to a LedgerColumn holding the header text, a
            // format string and an Alt1 data array. SetDisplayFlag marks the Col node, and its
            // result becomes the column's first argument. {0:C} prints currency with decimals,
            // {0:C0} prints whole currency, and {0:N2} % prints two decimals followed by a literal
            // percent sign.
            foreach (XmlNode cxn in cxnl) {
                switch (cID = cxn.Attributes["id"].Value) {
                case "Age":
                    // Age is hidden for coverage types other than 0, and also whenever a rated-up
                    // age applies.
                    lcl.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cxn, mv.mvoCovType == 0 && !(mv.mvoRatedUpAge == 1)), cID, cxn.InnerText, "{0}", mv.mvdaAge));
                    break;
                case "Year":
                    lcl.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cxn, true), cID, cxn.InnerText, "{0}", mv.mvdaYear));
                    break;
                case "LifeInsurancePolicy_YearlyPremiumDeposit":
                    lcl.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cxn, true), cID, cxn.InnerText, "{0:C}", mv.mvdaAnnualDepositAlt1C));
                    break;
                case "LifeInsurancePolicy_AnnualBankLoanAmount":
                    // Because && binds tighter than ||, this reads PIRP, or CIRP with borrowing
                    // type 0. Under CIRP, borrowing type 1 shows the dividend column instead.
                    lcl.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cxn, mv.mviConceptPIRP == 1 || mv.mviConceptCIRP == 1 && mv.mvoBorrowingType == 0), cID, cxn.InnerText, "{0:C0}", mv.mvdaLoanAmountAlt1));
                    break;
                case "LifeInsurancePolicy_AfterTaxShareholderDiv":
                    lcl.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cxn, mv.mviConceptCIRP == 1 && mv.mvoBorrowingType == 1), cID, cxn.InnerText, "{0:C0}", mv.mvdaCIRPNetDividendAlt1));
                    break;
                case "LifeInsurancePolicy_NetEstateValue":
                    // The header comes from the Concept child at index mviConceptCIRP: the first
                    // when CIRP is 0, the second when it is 1. This Col must therefore have at
                    // least two Concept children.
                    lcl.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cxn, mv.mviConceptPIRP == 1 || mv.mviConceptCIRP == 1), cID, cxn.SelectNodes("Concept")[mv.mviConceptCIRP].InnerText, "{0:C0}", mv.mvdaEstateNetOfBankLoanAlt1));
                    break;
                case "LifeInsurancePolicy_IRRNetEstateValue":
                    lcl.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cxn, mv.mviConceptPIRP == 1), cID, cxn.InnerText, "{0:N2} %", mv.mvdaIRR_EstateNetOfBankLoanAlt1));
                    break;
                case "PolicyWithdrawals_YearlyPremiumDeposit":
                    // Every withdrawal group column also requires mvoIR_IllustrateWD to equal 1.
                    lcl.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cxn, mv.mvoIR_IllustrateWD == 1 && (mv.mviConceptPIRP == 1 || mv.mviConceptCIRP == 1)), cID, cxn.InnerText, "{0:C}", mv.mvdaIR_WD_DepositAlt1));
                    break;
                case "PolicyWithdrawals_AfterTaxShareholderDividend":
                    lcl.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cxn, mv.mvoIR_IllustrateWD == 1 && mv.mviConceptCIRP == 1), cID, cxn.InnerText, "{0:C0}", mv.mvdaIR_WD_NetNetWithdrawalAlt1));
                    break;
                case "PolicyWithdrawals_WithdrawalsAfterTax":
                    lcl.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cxn, mv.mvoIR_IllustrateWD == 1 && mv.mviConceptPIRP == 1), cID, cxn.InnerText, "{0:C0}", mv.mvdaIR_WD_NetWithdrawalAlt1));
                    break;
                case "PolicyWithdrawals_NetEstateValue":
                    // Under CIRP the net estate column reads the CIRP net estate array; otherwise
                    // it reads the withdrawal estate array.
                    lcl.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cxn, mv.mvoIR_IllustrateWD == 1 && (mv.mviConceptPIRP == 1 || mv.mviConceptCIRP == 1)), cID, cxn.SelectNodes("Concept")[mv.mviConceptCIRP].InnerText, "{0:C0}", (mv.mviConceptCIRP == 1) ? mv.mvdaCIRP_NetEstateValueAlt1 : mv.mvdaIR_WD_EstateValueAlt1));
                    break;
                case "PolicyWithdrawals_IRRNetEstateValue":
                    lcl.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cxn, mv.mvoIR_IllustrateWD == 1 && mv.mviConceptPIRP == 1), cID, cxn.InnerText, "{0:N2} %", mv.mvdaIR_WD_IRROnEstateValueAlt1));
                    break;
                case "AlternativeInvestment_YearlyPremiumDeposit":
                    lcl.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cxn, mv.mviConceptPIRP == 1 || mv.mviConceptCIRP == 1), cID, cxn.InnerText, "{0:C}", mv.mvdaAltInvAnnualDepositAlt1));
                    break;
                case "AlternativeInvestment_AfterTaxShareholderDiv":
                    lcl.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cxn, mv.mviConceptCIRP == 1), cID, cxn.InnerText, "{0:C0}", mv.mvdaAltInvNetNetWithdrawalAlt1));
                    break;
                case "AlternativeInvestment_WithdrawalsAfterTax":
                    lcl.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cxn, mv.mviConceptPIRP == 1), cID, cxn.InnerText, "{0:C0}", mv.mvdaAltInvNetWithdrawalAlt1));
                    break;
                case "AlternativeInvestment_NetEstateValue":
                    lcl.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cxn, mv.mviConceptPIRP == 1 || mv.mviConceptCIRP == 1), cID, cxn.SelectNodes("Concept")[mv.mviConceptCIRP].InnerText, "{0:C0}", mv.mvdaAltInvNetBalanceAlt1));
                    break;
                case "AlternativeInvestment_IRRNetEstateValue":
                    lcl.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cxn, mv.mviConceptPIRP == 1), cID, cxn.InnerText, "{0:N2} %", mv.mvdaAltInvIRRAlt1));
                    break;
                // Any id not listed stops the report with an exception, so the template's Col ids
                // must match these cases exactly. A Col without an id attribute fails earlier, on
                // the attribute lookup.
                default:
                    throw new Exception("MainPRS_ComparisonValAlt1 - Unknown column ID.");
                }
            }

            // WriteLedger runs only after every Col has been turned into a column, with the node
            // list and the column list in the same order.
            Ledger.WriteLedger(data, xn3[0], cxnl, lcl, ldl);

            // The filled ledger clone is added as a new child of the section, alongside the
            // original Ledger element.
            xn1[0].AppendChild(xn3[0]);

            // The footnote is assembled from its Note children in order 1 to 6. It is then written
            // back as InnerXml, which replaces the Note elements with their joined markup.
            xn2 = xn1[0].SelectSingleNode("Footnote");
            Node.SetDisplayFlag(xn2, true);
            ls1 = xn2.SelectSingleNode("Note1").InnerXml;
            // Note2 uses the same condition as the loan amount column.
            if (mv.mviConceptPIRP == 1 || (mv.mviConceptCIRP == 1 && mv.mvoBorrowingType == 0)) {
                ls1 += xn2.SelectSingleNode("Note2").InnerXml;
            }
            // Under CIRP the third note depends on borrowing type: 0 takes CPRS_S, 1 takes CPRS_C,
            // and any other value adds no third note.
            if (mv.mviConceptPIRP == 1) {
                ls1 += xn2.SelectSingleNode("Note3/PRS").InnerXml;
            } else {
                if (mv.mvoBorrowingType == 0) {
                    ls1 += xn2.SelectSingleNode("Note3/CPRS_S").InnerXml;
                }
                if (mv.mvoBorrowingType == 1) {
                    ls1 += xn2.SelectSingleNode("Note3/CPRS_C").InnerXml;
                }
            }
            if (mv.mviConceptPIRP == 1) {
                ls1 += xn2.SelectSingleNode("Note4/PRS").InnerXml;
            } else {
                ls1 += xn2.SelectSingleNode("Note4/CPRS").InnerXml;
            }
            // Note5 goes with the withdrawal columns, which depend on the same option.
            if (mv.mvoIR_IllustrateWD == 1) {
                ls1 += xn2.SelectSingleNode("Note5").InnerXml;
            }
            ls1 += xn2.SelectSingleNode("Note6").InnerXml;
            xn2.InnerXml = ls1;

            // The caller receives a one-element array holding the filled section clone.
            return xn1;
        }

        /// <summary>
        /// MainPRS_ComparisonValAlt2 Sub-Subroutine Helper Method
        /// </summary>
        /// <param name="data">Report Data</param>
        /// <param name="xn">Template Node</param>
        public static XmlNode[] MainPRS_ComparisonValAlt2(ReportData<ParameterHelper, ManagedVar> data, XmlNode xn) {
            // Constants and Variables used in this method
            ParameterHelper p = data.AppParams;
            ManagedVar mv = data.AppData;
            XmlNode st = data.StringTable;
            XmlNode[] xn1 = new XmlNode[1];
            xn1[0] = xn.Clone();
            // Same steps as the Alt1 method, driven by mvoCCComparisonAlt2YN and the Alt2 arrays.
            // The section shows only when a concept switch is 1 and that option equals 1.
            Node.SetDisplayFlag(xn1[0], (mv.mviConceptPIRP == 1 || mv.mviConceptCIRP == 1) && mv.mvoCCComparisonAlt2YN == 1);
            XmlNode xn2;

            xn2 = xn1[0].SelectSingleNode("Title");
            Node.SetDisplayFlag(xn2, true);

            if (mv.mvoBaseProduct == 0) {  // UL
                xn2.InnerXml = string.Format(xn2.SelectSingleNode("UL").InnerXml, mv.mvdRateAlt1);
            } else {  // WL
                xn2.InnerXml = xn2.SelectSingleNode("WL").InnerXml;
            }

            xn2 = xn1[0].SelectSingleNode("IRR_LifeInsurance");
            Node.SetDisplayFlag(xn2, mv.mviConceptPIRP == 1);

            // The comparison age and year are chosen as in Alt1. Here the year indexes the Alt2
            // IRR arrays, which must be long enough to hold it.
            int ComparisonAge = mv.mvzModuleName == "ZENRAVEX" ? mv.mviComparisonAge : mv.mviLifeExpectancy;
            int ComparisonYear = mv.mvzModuleName == "ZENRAVEX" ? mv.mviComparisonYear : mv.mviLifeExpectancyYear;
            xn2.InnerXml = string.Format(xn2.InnerXml, ComparisonAge, mv.mvdaIRR_EstateNetOfBankLoanAlt2[ComparisonYear]);

            xn2 = xn1[0].SelectSingleNode("IRR_PolWithdrawals");
            Node.SetDisplayFlag(xn2, mv.mviConceptPIRP == 1);
            xn2.InnerXml = string.Format(xn2.InnerXml, ComparisonAge, mv.mvdaIR_WD_IRROnEstateValueAlt2[ComparisonYear]);

            xn2 = xn1[0].SelectSingleNode("IRR_AltInv");
            Node.SetDisplayFlag(xn2, mv.mviConceptPIRP == 1);
            xn2.InnerXml = string.Format(xn2.InnerXml, ComparisonAge, mv.mvdaAltInvIRRAlt2[ComparisonYear]);

            xn2 = xn1[0].SelectSingleNode("Ledger");
            XmlNode[] xn3 = new XmlNode[1];
            // The spans are 4 under PIRP and 3 otherwise, matching the visible columns per group
            // as counted for Alt1.
            if (mv.mviConceptPIRP == 1) {
                Node.SetAttribute<int>(xn2, "span1", 4);
                Node.SetAttribute<int>(xn2, "span2", 4);
                Node.SetAttribute<int>(xn2, "span3", 4);
            } else {
                Node.SetAttribute<int>(xn2, "span1", 3);
                Node.SetAttribute<int>(xn2, "span2", 3);
                Node.SetAttribute<int>(xn2, "span3", 3);
            }
            Node.SetAttribute<int>(xn2, "withdrawals", mv.mvoIR_IllustrateWD);
            // As in Alt1, the attributes are set before cloning so the appended ledger copy
            // carries them.
            xn3[0] = xn2.Clone();
            Node.SetDisplayFlag(xn3[0], true);

            XmlNodeList cxnl;
            string ls1, cID;
            List<LedgerDuration> ldl;
            List<LedgerColumn<ParameterHelper, ManagedVar>> lcl;
            cxnl = xn3[0].SelectNodes("Col");
            lcl = new List<LedgerColumn<ParameterHelper, ManagedVar>>(cxnl.Count);
            ldl = SetLedgerDurations(data, 1, mv.mAge100, 0);

            // Same column ids, visibility rules and formats as Alt1, each bound to its Alt2 array.
            foreach (XmlNode cxn in cxnl) {
                switch (cID = cxn.Attributes["id"].Value) {
                case "Age":
                    lcl.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cxn, mv.mvoCovType == 0 && !(mv.mvoRatedUpAge == 1)), cID, cxn.InnerText, "{0}", mv.mvdaAge));
                    break;
                case "Year":
                    lcl.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cxn, true), cID, cxn.InnerText, "{0}", mv.mvdaYear));
                    break;
                case "LifeInsurancePolicy_YearlyPremiumDeposit":
                    lcl.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cxn, true), cID, cxn.InnerText, "{0:C}", mv.mvdaAnnualDepositAlt2C));
                    break;
                case "LifeInsurancePolicy_AnnualBankLoanAmount":
                    // This reads PIRP, or CIRP with borrowing type 0, because && binds tighter
                    // than ||.
                    lcl.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cxn, mv.mviConceptPIRP == 1 || mv.mviConceptCIRP == 1 && mv.mvoBorrowingType == 0), cID, cxn.InnerText, "{0:C0}", mv.mvdaLoanAmountAlt2));
                    break;
                case "LifeInsurancePolicy_AfterTaxShareholderDiv":
                    lcl.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cxn, mv.mviConceptCIRP == 1 && mv.mvoBorrowingType == 1), cID, cxn.InnerText, "{0:C0}", mv.mvdaCIRPNetDividendAlt2));
                    break;
                case "LifeInsurancePolicy_NetEstateValue":
                    lcl.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cxn, mv.mviConceptPIRP == 1 || mv.mviConceptCIRP == 1), cID, cxn.SelectNodes("Concept")[mv.mviConceptCIRP].InnerText, "{0:C0}", mv.mvdaEstateNetOfBankLoanAlt2));
                    break;
                case "LifeInsurancePolicy_IRRNetEstateValue":
                    lcl.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cxn, mv.mviConceptPIRP == 1), cID, cxn.InnerText, "{0:N2} %", mv.mvdaIRR_EstateNetOfBankLoanAlt2));
                    break;
                case "PolicyWithdrawals_YearlyPremiumDeposit":
                    lcl.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cxn, mv.mvoIR_IllustrateWD == 1 && (mv.mviConceptPIRP == 1 || mv.mviConceptCIRP == 1)), cID, cxn.InnerText, "{0:C}", mv.mvdaIR_WD_DepositAlt2));
                    break;
                case "PolicyWithdrawals_AfterTaxShareholderDividend":
                    lcl.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cxn, mv.mvoIR_IllustrateWD == 1 && mv.mviConceptCIRP == 1), cID, cxn.InnerText, "{0:C0}", mv.mvdaIR_WD_NetNetWithdrawalAlt2));
                    break;
                case "PolicyWithdrawals_WithdrawalsAfterTax":
                    lcl.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cxn, mv.mvoIR_IllustrateWD == 1 && mv.mviConceptPIRP == 1), cID, cxn.InnerText, "{0:C0}", mv.mvdaIR_WD_NetWithdrawalAlt2));
                    break;
                case "PolicyWithdrawals_NetEstateValue":
                    // The header comes from the Concept child at index mviConceptCIRP. The data is
                    // the CIRP net estate array under CIRP, and the withdrawal estate array
                    // otherwise.
                    lcl.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cxn, mv.mvoIR_IllustrateWD == 1 && (mv.mviConceptPIRP == 1 || mv.mviConceptCIRP == 1)), cID, cxn.SelectNodes("Concept")[mv.mviConceptCIRP].InnerText, "{0:C0}", (mv.mviConceptCIRP == 1) ? mv.mvdaCIRP_NetEstateValueAlt2 : mv.mvdaIR_WD_EstateValueAlt2));
                    break;
                case "PolicyWithdrawals_IRRNetEstateValue":
                    lcl.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cxn, mv.mvoIR_IllustrateWD == 1 && mv.mviConceptPIRP == 1), cID, cxn.InnerText, "{0:N2} %", mv.mvdaIR_WD_IRROnEstateValueAlt2));
                    break;
                case "AlternativeInvestment_YearlyPremiumDeposit":
                    lcl.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cxn, mv.mviConceptPIRP == 1 || mv.mviConceptCIRP == 1), cID, cxn.InnerText, "{0:C}", mv.mvdaAltInvAnnualDepositAlt2));
                    break;
                case "AlternativeInvestment_AfterTaxShareholderDiv":
                    lcl.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cxn, mv.mviConceptCIRP == 1), cID, cxn.InnerText, "{0:C0}", mv.mvdaAltInvNetNetWithdrawalAlt2));
                    break;
                case "AlternativeInvestment_WithdrawalsAfterTax":
                    lcl.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cxn, mv.mviConceptPIRP == 1), cID, cxn.InnerText, "{0:C0}", mv.mvdaAltInvNetWithdrawalAlt2));
                    break;
                case "AlternativeInvestment_NetEstateValue":
                    lcl.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cxn, mv.mviConceptPIRP == 1 || mv.mviConceptCIRP == 1), cID, cxn.SelectNodes("Concept")[mv.mviConceptCIRP].InnerText, "{0:C0}", mv.mvdaAltInvNetBalanceAlt2));
                    break;
                case "AlternativeInvestment_IRRNetEstateValue":
                    lcl.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cxn, mv.mviConceptPIRP == 1), cID, cxn.InnerText, "{0:N2} %", mv.mvdaAltInvIRRAlt2));
                    break;
                // Unknown ids throw, and the message names this method.
                default:
                    throw new Exception("MainPRS_ComparisonValAlt2 - Unknown column ID.");
                }
            }

            // All columns are collected before writing, as in Alt1.
            Ledger.WriteLedger(data, xn3[0], cxnl, lcl, ldl);

            xn1[0].AppendChild(xn3[0]);

            // The notes are joined under the same conditions as Alt1 and replace the footnote's
            // children.
            xn2 = xn1[0].SelectSingleNode("Footnote");
            Node.SetDisplayFlag(xn2, true);
            ls1 = xn2.SelectSingleNode("Note1").InnerXml;
            if (mv.mviConceptPIRP == 1 || (mv.mviConceptCIRP == 1 && mv.mvoBorrowingType == 0)) {
                ls1 += xn2.SelectSingleNode("Note2").InnerXml;
            }
            if (mv.mviConceptPIRP == 1) {
                ls1 += xn2.SelectSingleNode("Note3/PRS").InnerXml;
            } else {
                if (mv.mvoBorrowingType == 0) {
                    ls1 += xn2.SelectSingleNode("Note3/CPRS_S").InnerXml;
                }
                if (mv.mvoBorrowingType == 1) {
                    ls1 += xn2.SelectSingleNode("Note3/CPRS_C").InnerXml;
                }
            }
            if (mv.mviConceptPIRP == 1) {
                ls1 += xn2.SelectSingleNode("Note4/PRS").InnerXml;
            } else {
                ls1 += xn2.SelectSingleNode("Note4/CPRS").InnerXml;
            }
            if (mv.mvoIR_IllustrateWD == 1) {
                ls1 += xn2.SelectSingleNode("Note5").InnerXml;
            }
            ls1 += xn2.SelectSingleNode("Note6").InnerXml;
            xn2.InnerXml = ls1;

            // Returns the one-element array holding the Alt2 section clone.
            return xn1;
        }
    }
}
