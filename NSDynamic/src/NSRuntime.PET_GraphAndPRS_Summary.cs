/*
 * Builds three report sections for a ledger-style illustration and a fourth that only toggles its
 * own visibility; each takes an XML template node and returns a filled copy of it. Every builder
 * clones the incoming template and sets display flags from concept and option values in the shared
 * ManagedVar. It fills String.Format placeholders with values indexed by a chosen year, then
 * builds LedgerColumn entries from the template's Col elements and hands them to
 * Ledger.WriteLedger. The graph section instead registers a generated image in data.ImageList, and
 * only when that section is shown.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Web;

using NSDynamic;
using NSOutput;
using NSCommon;
using Managed;

namespace NSDynamic
{
    public static partial class NSRuntime
    {
        /// <summary>
        /// Returns a one-element array holding the comparison section for the EBP/EBC concepts,
        /// built from a clone of xn, so the caller's template is never edited. SelectSingleNode
        /// returns null when a child is absent. A template without Title, IRR_LifeInsurance,
        /// IRR_AltInv, Ledger, Footnote1 or Footnote2 therefore fails with a
        /// NullReferenceException.
        /// </summary>
        public static XmlNode[] MainPET_ComparisonValAlt2(ReportData<ParameterHelper, ManagedVar> data, XmlNode xn)
        {
            ParameterHelper appParams = data.AppParams;     // Input .NET data object
            ManagedVar appData = data.AppData;      // C/C++ equivalent data object
            XmlNode stringTable = data.StringTable;

            // Declare return value
            XmlNode[] cln_CCComparisonAlt2 = new XmlNode[1];
            // All later edits go to this clone. That keeps the shared template reusable for the
            // next report.
            cln_CCComparisonAlt2[0] = xn.Clone();

            // The section shows only when at least one concept is on and the Alt2 comparison
            // option is 1. For example, EBP=0, EBC=1 and the option 1 shows it, but EBP=1 with the
            // option 0 hides it.
            Node.SetDisplayFlag(cln_CCComparisonAlt2[0], (appData.mviConceptEBP == 1 ||
                appData.mviConceptEBC == 1) && appData.mvoCCComparisonAlt2YN == 1);

            // Header

            XmlNode xn_Header = cln_CCComparisonAlt2[0].SelectSingleNode("Title");
            Node.SetDisplayFlag(xn_Header, true);

            // Assigning InnerXml replaces the Title's children with the chosen fragment, so the UL
            // and WL children are gone after this step. Only the UL fragment is run through
            // String.Format, and it takes the rate as {0}.
            if (appData.mvoBaseProduct == 0)
                xn_Header.InnerXml = String.Format(xn_Header.SelectSingleNode("UL").InnerXml, appData.mvdRateAlt1);
            else
                xn_Header.InnerXml = xn_Header.SelectSingleNode("WL").InnerXml;


            // 1. Statement of estate tax irr on life insurance proceeds

            xn_Header = cln_CCComparisonAlt2[0].SelectSingleNode("IRR_LifeInsurance");
            // The flag only controls visibility. The text below is still formatted when EBP is
            // off, so the year index has to be valid for the array either way.
            Node.SetDisplayFlag(xn_Header, appData.mviConceptEBP == 1);

            // With the "ZENRAVEX" module the comparison age and year are used, and any other
            // module uses life expectancy. The year value then indexes the per-year arrays in both
            // IRR statements.
            short vi_SingleLifeAge = appData.mvzModuleName == "ZENRAVEX" ?
                appData.mviComparisonAge : appData.mviLifeExpectancy;

            short vi_SingleLifeYear = appData.mvzModuleName == "ZENRAVEX" ?
                appData.mviComparisonYear : appData.mviLifeExpectancyYear;

            // In the statement's own text, {0} receives the age and {1} receives the IRR array
            // entry at the selected year. If vi_SingleLifeYear is outside the array, this throws.
            xn_Header.InnerXml = String.Format(xn_Header.InnerXml,
                vi_SingleLifeAge, appData.mvdaIRR_EstateNetOfBankLoanAlt2[vi_SingleLifeYear]);


            // 2. Statement of estate tax IRR on the alternative investment refusing life insurance cover or term cover

            xn_Header = cln_CCComparisonAlt2[0].SelectSingleNode("IRR_AltInv");
            Node.SetDisplayFlag(xn_Header, appData.mviConceptEBP == 1);

            // Uses the same age and year as the life-insurance statement, so both statements
            // describe the same point in time for the alternative investment.
            xn_Header.InnerXml = String.Format(xn_Header.InnerXml,
                vi_SingleLifeAge, appData.mvdaAltInvIRRAlt2[vi_SingleLifeYear]);


            // Ledger

            xn_Header = cln_CCComparisonAlt2[0].SelectSingleNode("Ledger");

            // The spans are written onto the Ledger element inside the section clone before it is
            // copied. In both branches the two spans add up to 7.
            XmlNode[] cln_Header = new XmlNode[1];

            if (appData.mviConceptEBP == 1)
            {
                Node.SetAttribute<int>(xn_Header, "span1", 4);
                Node.SetAttribute<int>(xn_Header, "span2", 3);
            }
            else
            {
                Node.SetAttribute<int>(xn_Header, "span1", 5);
                Node.SetAttribute<int>(xn_Header, "span2", 2);
            }

            // The ledger is filled on this second copy, which is then appended to the section. The
            // original Ledger element stays inside the section clone alongside it.
            cln_Header[0] = xn_Header.Clone();
            Node.SetDisplayFlag(cln_Header[0], true);

            // The Col elements of the copy drive the column list. Display flags set below land on
            // the appended copy, and the list keeps the template's column order.
            XmlNodeList cln_Columns = cln_Header[0].SelectNodes("Col");
            String vz_NodeID;   // Placeholder for Node Name

            // Allocate the return value based on the number of columns (same number of data tables)
            List<LedgerColumn<ParameterHelper, ManagedVar>> lc_Columns = new List<LedgerColumn<ParameterHelper, ManagedVar>>(cln_Columns.Count);

            // Create duration list
            List<LedgerDuration> lst_Durations = SetLedgerDurations(data, 1, appData.mAge100, 0);

            foreach (XmlNode xn_Column in cln_Columns)
            {
                // The id attribute picks the data array, header text and format string. A Col
                // without an id attribute makes Attributes["id"] null and throws here.
                switch (vz_NodeID = xn_Column.Attributes["id"].Value)
                {
                    // Common column headers
                    case "Age":
                        // SetDisplayFlag's return value is passed straight in as the column's
                        // first argument. Age shows only when mvoCovType is 0 and mvoRatedUpAge is
                        // not 1.
                        lc_Columns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(
                            Node.SetDisplayFlag(xn_Column, (appData.mvoCovType == 0 && appData.mvoRatedUpAge != 1)),
                            vz_NodeID, xn_Column.InnerText, "{0}", appData.mvdaAge));
                        break;

                    case "Year":
                        lc_Columns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(
                            Node.SetDisplayFlag(xn_Column, true), vz_NodeID, xn_Column.InnerText, "{0}", appData.mvdaYear));
                        break;

                    // Statement of estate tax on the life insurance proceeds
                    case "YearlyPremiumDeposit":
                        lc_Columns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(
                            Node.SetDisplayFlag(xn_Column, true), vz_NodeID, xn_Column.InnerText, "{0:C}", appData.mvdaAnnualDepositAlt2C));
                        break;

                    case "CashSurrenderValue":
                        // The header text is the Product child picked by position through
                        // mvoBaseProduct. For example, 0 takes the first Product child and 1 the
                        // second, and an index past the end yields null and throws.
                        lc_Columns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(
                            Node.SetDisplayFlag(xn_Column, true), vz_NodeID, xn_Column.SelectNodes("Product")[appData.mvoBaseProduct].InnerText,
                            "{0:C0}", appData.mvdaCashValueAlt2C));
                        break;

                    case "TotalDeathBenefit":
                        lc_Columns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(
                            Node.SetDisplayFlag(xn_Column, appData.mviConceptEBC == 1), vz_NodeID, xn_Column.InnerText, "{0:C0}", appData.mvdaTotalDeathBenefitAlt2C));
                        break;

                    case "CDACredit":
                        lc_Columns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(
                            Node.SetDisplayFlag(xn_Column, appData.mviConceptEBC == 1), vz_NodeID, xn_Column.InnerText, "{0:C0}", appData.mvdaCDACreditAlt2));
                        break;

                    case "NetEstateValue":
                        // The header comes from the Concept child at index mviConceptEBC. For
                        // example, EBC=0 takes the first Concept text and EBC=1 the second.
                        lc_Columns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(
                            Node.SetDisplayFlag(xn_Column, true), vz_NodeID,
                            xn_Column.SelectNodes("Concept")[appData.mviConceptEBC].InnerText, "{0:C0}", appData.mvdaEstateNetOfBankLoanAlt2));
                        break;

                    // IRR
                    case "IRRNetEstateValue":
                        lc_Columns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(
                            Node.SetDisplayFlag(xn_Column, appData.mviConceptEBP == 1), vz_NodeID, xn_Column.InnerText, "{0:N2} %", appData.mvdaIRR_EstateNetOfBankLoanAlt2));
                        break;

                    // Alternative investment
                    case "altinvAnnualDeposit":
                        lc_Columns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(
                            Node.SetDisplayFlag(xn_Column, true), vz_NodeID, xn_Column.InnerText, "{0:C}", appData.mvdaAltInvAnnualDepositAlt2));
                        break;

                    case "altinvNetEstateValue":
                        lc_Columns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(
                            Node.SetDisplayFlag(xn_Column, true), vz_NodeID,
                            xn_Column.SelectNodes("Concept")[appData.mviConceptEBC].InnerText, "{0:C0}", appData.mvdaAltInvNetBalanceAlt2));
                        break;

                    case "altinvIRRNetEstateValue":
                        lc_Columns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(
                            Node.SetDisplayFlag(xn_Column, appData.mviConceptEBP == 1), vz_NodeID, xn_Column.InnerText, "{0:N2} %", appData.mvdaAltInvIRRAlt2));
                        break;

                    default:
                        // Any Col id not handled above aborts the whole section. A new template
                        // column needs a matching case here.
                        throw new Exception("MainPET_ComparisonValAlt2 - Unknown column ID.");
                }
            }

            // Writes the rows for every column over the duration list built earlier. It receives
            // both the XML columns and the parallel LedgerColumn list in the same order.
            Ledger.WriteLedger(data, cln_Header[0], cln_Columns, lc_Columns, lst_Durations);

            // Appended last, so the filled ledger follows the existing children of the section
            // clone.
            cln_CCComparisonAlt2[0].AppendChild(cln_Header[0]);

            // Disclaimer

            xn_Header = cln_CCComparisonAlt2[0].SelectSingleNode("Footnote1");
            Node.SetDisplayFlag(xn_Header, true);

            // Footnote2 is always hidden in this section and Footnote1 always shown.
            xn_Header = cln_CCComparisonAlt2[0].SelectSingleNode("Footnote2");
            Node.SetDisplayFlag(xn_Header, false);

            ///////////////////////////
            // Return the final report
            ///////////////////////////
            return cln_CCComparisonAlt2;
        }



        /// <summary>
        /// Returns a clone of the graph page template. When the page is shown, it also registers an
        /// image under the key "PETGraph".
        /// </summary>
        public static XmlNode[] MainPET_Graph(ReportData<ParameterHelper, ManagedVar> data, XmlNode xn)
        {
            ParameterHelper appParams = data.AppParams;     // Input .NET data object
            ManagedVar appData = data.AppData;      // C/C++ equivalent data object
            XmlNode stringTable = data.StringTable;

            XmlNode[] cln_Return = new XmlNode[1];
            // The same concept test as the Alt2 comparison, gated instead by the graph page
            // option. It is computed once so that the flag and the image step agree.
            Boolean display = (appData.mviConceptEBP == 1 ||
                appData.mviConceptEBC == 1) && appData.mvoCCGraphPageYN == 1;

            cln_Return[0] = xn.Clone();
            Node.SetDisplayFlag(cln_Return[0], display);

            // The image is created only for a visible page, so hidden pages skip CreatePETGraph.
            // The original template xn is passed here, not the clone.
            if (display)
                data.ImageList.AddImage("PETGraph", CreatePETGraph(data, xn));

            return cln_Return;
        }


        /// <summary>
        /// Returns a clone of xn that is shown when either the PIRP or the CIRP concept is 1. Its
        /// content is otherwise left as in the template.
        /// </summary>
        public static XmlNode[] MainPRS_ConceptMarketing(ReportData<ParameterHelper, ManagedVar> data, XmlNode xn)
        {
            ParameterHelper appParams = data.AppParams;     // Input .NET data object
            ManagedVar appData = data.AppData;      // C/C++ equivalent data object
            XmlNode stringTable = data.StringTable;

            // Declare return value
            XmlNode[] cln_MainPRS_ConceptMarketing = new XmlNode[1];
            cln_MainPRS_ConceptMarketing[0] = xn.Clone();

            // PIRP=0 with CIRP=1 shows the section, and both 0 hides it.
            Node.SetDisplayFlag(cln_MainPRS_ConceptMarketing[0], appData.mviConceptPIRP == 1 ||
                appData.mviConceptCIRP == 1);

            return cln_MainPRS_ConceptMarketing;
        }



        /// <summary>
        /// Builds the PIRP/CIRP comparison summary from a clone of xn: title, three IRR statements,
        /// a three-group ledger and a footnote built from optional fragments. A missing Title,
        /// IRR_LifeInsurance, IRR_PolWithdrawals, IRR_AltInv, Ledger, Footnote or required Note
        /// element throws a NullReferenceException.
        /// </summary>
        public static XmlNode[] MainPRS_ComparisonValSummary(ReportData<ParameterHelper, ManagedVar> data, XmlNode xn)
        {
            ParameterHelper appParams = data.AppParams;     // Input .NET data object
            ManagedVar appData = data.AppData;      // C/C++ equivalent data object
            XmlNode stringTable = data.StringTable;

            // Declare return value
            XmlNode[] cln_MainPRS_ComparisonValSummary = new XmlNode[1];
            cln_MainPRS_ComparisonValSummary[0] = xn.Clone();

            Node.SetDisplayFlag(cln_MainPRS_ComparisonValSummary[0], appData.mviConceptPIRP == 1 ||
                appData.mviConceptCIRP == 1);

            // Header
            String vz_UnformattedText;

            XmlNode xn_Header = cln_MainPRS_ComparisonValSummary[0].SelectSingleNode("Title");
            Node.SetDisplayFlag(xn_Header, true);

            // Same title rule as the Alt2 section, but the UL fragment is formatted with mvdRate.
            if (appData.mvoBaseProduct == 0)
                xn_Header.InnerXml = String.Format(xn_Header.SelectSingleNode("UL").InnerXml, appData.mvdRate);
            else
                xn_Header.InnerXml = xn_Header.SelectSingleNode("WL").InnerXml;


            // 1. Statement of estate tax irr on life insurance proceeds

            xn_Header = cln_MainPRS_ComparisonValSummary[0].SelectSingleNode("IRR_LifeInsurance");
            Node.SetDisplayFlag(xn_Header, appData.mviConceptPIRP == 1);

            // The age and year are chosen once and shared by all three IRR statements below.
            short vi_SingleLifeAge = appData.mvzModuleName == "ZENRAVEX" ?
                appData.mviComparisonAge : appData.mviLifeExpectancy;

            short vi_SingleLifeYear = appData.mvzModuleName == "ZENRAVEX" ?
                appData.mviComparisonYear : appData.mviLifeExpectancyYear;

            // Each statement gets the age as {0} and its own IRR array entry at vi_SingleLifeYear
            // as {1}. The text is formatted even when the statement is hidden.
            xn_Header.InnerXml = String.Format(xn_Header.InnerXml,
                vi_SingleLifeAge, appData.mvdaIRR_EstateNetOfBankLoan[vi_SingleLifeYear]);


            // 3. Statement of estate tax IRR on the alt. inv. after deducting the periodic withdrawals from the insurance policy

            xn_Header = cln_MainPRS_ComparisonValSummary[0].SelectSingleNode("IRR_PolWithdrawals");
            Node.SetDisplayFlag(xn_Header, appData.mviConceptPIRP == 1);

            // The policy-withdrawal statement is tied only to PIRP and is not checked against
            // mvoIR_IllustrateWD, unlike the withdrawal ledger columns.
            xn_Header.InnerXml = String.Format(xn_Header.InnerXml,
                vi_SingleLifeAge, appData.mvdaIR_WD_IRROnEstateValue[vi_SingleLifeYear]);


            // 2. Statement of estate tax IRR on the alternative investment refusing life insurance cover or term cover

            xn_Header = cln_MainPRS_ComparisonValSummary[0].SelectSingleNode("IRR_AltInv");
            Node.SetDisplayFlag(xn_Header, appData.mviConceptPIRP == 1);

            xn_Header.InnerXml = String.Format(xn_Header.InnerXml,
                vi_SingleLifeAge, appData.mvdaAltInvIRR[vi_SingleLifeYear]);

            
            // Ledger
            xn_Header = cln_MainPRS_ComparisonValSummary[0].SelectSingleNode("Ledger");
            XmlNode[] cln_Header = new XmlNode[1];

            // All three spans are 4 under PIRP and 3 otherwise. They are set on the Ledger element
            // before it is cloned, so the copy carries them.
            if (appData.mviConceptPIRP == 1)
            {
                Node.SetAttribute<int>(xn_Header, "span1", 4);
                Node.SetAttribute<int>(xn_Header, "span2", 4);
                Node.SetAttribute<int>(xn_Header, "span3", 4);
            }
            else
            {
                Node.SetAttribute<int>(xn_Header, "span1", 3);
                Node.SetAttribute<int>(xn_Header, "span2", 3);
                Node.SetAttribute<int>(xn_Header, "span3", 3);
            }

            // The withdrawal option is copied onto the ledger as an integer attribute, next to the
            // spans.
            Node.SetAttribute<int>(xn_Header, "withdrawals", (int)appData.mvoIR_IllustrateWD);

            // As in the Alt2 section, the filled copy is appended later and the original Ledger
            // element stays in the section clone.
            cln_Header[0] = xn_Header.Clone();
            Node.SetDisplayFlag(cln_Header[0], true);

            XmlNodeList cln_Columns = cln_Header[0].SelectNodes("Col");
            String vz_NodeID;   // Placeholder for Node Name

            // Allocate the return value based on the number of columns (same number of data tables)
            List<LedgerColumn<ParameterHelper, ManagedVar>> lc_Columns = new List<LedgerColumn<ParameterHelper, ManagedVar>>(cln_Columns.Count);

            // Create duration list
            List<LedgerDuration> lst_Durations = SetLedgerDurations(data, 1, appData.mAge100, 0);

            foreach(XmlNode xn_Column in cln_Columns)
            {
                // The column id picks the data array and the visibility rule. An id without a case
                // throws in the default branch.
                switch(vz_NodeID = xn_Column.Attributes["id"].Value)
                {
             		// Common column headers
               		case "Age":
                        lc_Columns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(
                            Node.SetDisplayFlag(xn_Column, (appData.mvoCovType == 0 && appData.mvoRatedUpAge != 1)), 
                            vz_NodeID, xn_Column.InnerText, "{0}", appData.mvdaAge));
                        break;
                           
               		case "Year":
                        lc_Columns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(
                            Node.SetDisplayFlag(xn_Column, true), vz_NodeID, xn_Column.InnerText, "{0}", appData.mvdaYear));
                        break;

                    // Statement of estate tax on the life insurance proceeds
                    case "LifeInsurancePolicy_YearlyPremiumDeposit":
                        lc_Columns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(
                            Node.SetDisplayFlag(xn_Column, true), vz_NodeID, xn_Column.InnerText, "{0:C}", appData.mvdaAnnualDepositC));
                        break;

                    case "LifeInsurancePolicy_AnnualBankLoanAmount":    
                        // The loan column shows for PIRP, or for CIRP when mvoBorrowingType is 0.
                        // The shareholder dividend column below covers CIRP with borrowing type 1.
                        lc_Columns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(
                            Node.SetDisplayFlag(xn_Column, appData.mviConceptPIRP == 1 ||
                            (appData.mviConceptCIRP == 1 && appData.mvoBorrowingType == 0)), 
                            vz_NodeID, xn_Column.InnerText, "{0:C0}", appData.mvdaLoanAmount));
                        break;

                    case "LifeInsurancePolicy_AfterTaxShareholderDiv":
                        // The complement of the loan column under CIRP. With CIRP=1 and borrowing
                        // type 1 the dividend column shows and the loan column hides.
                        lc_Columns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(xn_Column, appData.mviConceptCIRP == 1 &&
                            appData.mvoBorrowingType == 1), vz_NodeID, xn_Column.InnerText, "{0:C0}", appData.mvdaCIRPNetDividend));
                        break;

                    case "LifeInsurancePolicy_NetEstateValue":
                        lc_Columns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(
                            Node.SetDisplayFlag(xn_Column, appData.mviConceptPIRP == 1 ||
                            appData.mviConceptCIRP == 1), vz_NodeID, xn_Column.SelectNodes("Concept")[appData.mviConceptCIRP].InnerText, 
                            "{0:C0}", appData.mvdaEstateNetOfBankLoan));
                        break;

                    // IRR
                    case "LifeInsurancePolicy_IRRNetEstateValue":
                        lc_Columns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(
                            Node.SetDisplayFlag(xn_Column, appData.mviConceptPIRP == 1), vz_NodeID, xn_Column.InnerText, "{0:N2} %", 
                            appData.mvdaIRR_EstateNetOfBankLoan));
                        break;

                    // Statement of tax IRR if policy withdrawals
                    case "PolicyWithdrawals_YearlyPremiumDeposit":
                        lc_Columns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(
                            Node.SetDisplayFlag(xn_Column, appData.mvoIR_IllustrateWD == 1 &&
                            (appData.mviConceptPIRP == 1 || appData.mviConceptCIRP == 1)), vz_NodeID, 
                            xn_Column.InnerText, "{0:C}", appData.mvdaIR_WD_Deposit));
                        break;

                    case "PolicyWithdrawals_AfterTaxShareholderDividend":
                        lc_Columns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(
                            Node.SetDisplayFlag(xn_Column, appData.mvoIR_IllustrateWD == 1 &&
                            appData.mviConceptCIRP == 1), vz_NodeID, xn_Column.InnerText, "{0:C0}", 
                            appData.mvdaIR_WD_NetNetWithdrawal));
                        break;

                    case "PolicyWithdrawals_WithdrawalsAfterTax":
                        lc_Columns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(
                            Node.SetDisplayFlag(xn_Column, appData.mvoIR_IllustrateWD == 1 &&
                            appData.mviConceptPIRP == 1), vz_NodeID, xn_Column.InnerText, "{0:C0}",
                            appData.mvdaIR_WD_NetWithdrawal));
                        break;

                    case "PolicyWithdrawals_NetEstateValue":
                        // Both the header and the data array follow mviConceptCIRP. CIRP=1 takes
                        // the second Concept header and mvdaCIRP_NetEstateValue, and CIRP=0 takes
                        // the first header and mvdaIR_WD_EstateValue.
                        lc_Columns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(
                            Node.SetDisplayFlag(xn_Column, appData.mvoIR_IllustrateWD == 1 &&
                            (appData.mviConceptPIRP == 1 || appData.mviConceptCIRP == 1)), 
                            vz_NodeID, xn_Column.SelectNodes("Concept")[appData.mviConceptCIRP].InnerText, "{0:C0}", 
                            (appData.mviConceptCIRP == 1 ? appData.mvdaCIRP_NetEstateValue :
                            appData.mvdaIR_WD_EstateValue)));
                        break;

                    // IRR
                    case "PolicyWithdrawals_IRRNetEstateValue":
                        lc_Columns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(
                            Node.SetDisplayFlag(xn_Column, appData.mvoIR_IllustrateWD == 1 && appData.mviConceptPIRP == 1), 
                            vz_NodeID, xn_Column.InnerText, "{0:N2} %", appData.mvdaIR_WD_IRROnEstateValue));
                        break;

                    // Statement of alternative investment IRR after deducting the periodic withdrawals if any from the policy
                    case "AlternativeInvestment_YearlyPremiumDeposit":
                        lc_Columns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(
                            Node.SetDisplayFlag(xn_Column, appData.mviConceptPIRP == 1 ||
                            appData.mviConceptCIRP == 1), vz_NodeID, xn_Column.InnerText, "{0:C}", appData.mvdaAltInvAnnualDeposit));
                        break;

                    case "AlternativeInvestment_AfterTaxShareholderDiv":
                        lc_Columns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(
                            Node.SetDisplayFlag(xn_Column, appData.mviConceptCIRP == 1), 
                            vz_NodeID, xn_Column.InnerText, "{0:C0}", appData.mvdaAltInvNetNetWithdrawal));
                        break;

                    case "AlternativeInvestment_WithdrawalsAfterTax":
                        lc_Columns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(
                            Node.SetDisplayFlag(xn_Column, appData.mviConceptPIRP == 1), 
                            vz_NodeID, xn_Column.InnerText, "{0:C0}", appData.mvdaAltInvNetWithdrawal));
                        break;

                    case "AlternativeInvestment_NetEstateValue":
                        lc_Columns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(
                            Node.SetDisplayFlag(xn_Column, appData.mviConceptPIRP == 1 || 
                            appData.mviConceptCIRP == 1), vz_NodeID, 
                            xn_Column.SelectNodes("Concept")[appData.mviConceptCIRP].InnerText, "{0:C0}", appData.mvdaAltInvNetBalance));
                        break;

                    // IRR
                    case "AlternativeInvestment_IRRNetEstateValue":
                        lc_Columns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(
                            Node.SetDisplayFlag(xn_Column, appData.mviConceptPIRP == 1), vz_NodeID, xn_Column.InnerText, "{0:N2} %", appData.mvdaAltInvIRR));
                        break;

                    default:
                        // Stops the section for any unhandled Col id, the same as the Alt2
                        // builder.
                        throw new Exception("MainPET_ComparisonValSummary - Unknown column ID.");
                }
            }

            // Fills the ledger rows after every column has been classified. That is why an unknown
            // id fails before any row is written.
            Ledger.WriteLedger(data, cln_Header[0], cln_Columns, lc_Columns, lst_Durations);

            cln_MainPRS_ComparisonValSummary[0].AppendChild(cln_Header[0]);

            // Disclaimer

            xn_Header = cln_MainPRS_ComparisonValSummary[0].SelectSingleNode("Footnote");
            Node.SetDisplayFlag(xn_Header, true);

            // Builds the footnote by joining the InnerXml of chosen Note elements in a fixed
            // order: Note1, Note2, Note3, Note4, Note5, Note6.
            vz_UnformattedText = xn_Header.SelectSingleNode("Note1").InnerXml;

            // Note2 uses the same test as the loan column, so it appears only when that column can
            // show.
            if(appData.mviConceptPIRP == 1 || (appData.mviConceptCIRP == 1 &&
                appData.mvoBorrowingType == 0))
                vz_UnformattedText += xn_Header.SelectSingleNode("Note2").InnerXml;

            // PIRP takes the PRS variant of Note3. Otherwise the borrowing type picks CPRS_S for 0
            // or CPRS_C for 1, and any other value adds no Note3 text.
            if (appData.mviConceptPIRP == 1)
                vz_UnformattedText += xn_Header.SelectSingleNode("Note3/PRS").InnerXml;
            else
            {
                // For example, PIRP=0, CIRP=1 and borrowing type 1 gives Note1 + Note3/CPRS_C +
                // Note4/CPRS + Note6, plus Note5 when withdrawals are illustrated.
                if (appData.mvoBorrowingType == 0)
                    vz_UnformattedText += xn_Header.SelectSingleNode("Note3/CPRS_S").InnerXml;
                if (appData.mvoBorrowingType == 1)
                    vz_UnformattedText += xn_Header.SelectSingleNode("Note3/CPRS_C").InnerXml;
            }

            if (appData.mviConceptPIRP == 1)
                vz_UnformattedText += xn_Header.SelectSingleNode("Note4/PRS").InnerXml;
            else
                vz_UnformattedText += xn_Header.SelectSingleNode("Note4/CPRS").InnerXml;

            // Note5 is added only when withdrawals are illustrated, matching the withdrawal ledger
            // columns.
            if (appData.mvoIR_IllustrateWD == 1)
                vz_UnformattedText += xn_Header.SelectSingleNode("Note5").InnerXml;

            vz_UnformattedText += xn_Header.SelectSingleNode("Note6").InnerXml;

            // Replacing InnerXml removes the Note elements and leaves only the joined text, so
            // this step runs once per clone.
            xn_Header.InnerXml = vz_UnformattedText;

            ///////////////////////////
            // Return the final report
            ///////////////////////////
            return cln_MainPRS_ComparisonValSummary;
        }
    }
}
