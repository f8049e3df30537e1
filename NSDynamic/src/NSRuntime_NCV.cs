/*
 * Builds two report sections, a main loan ledger and a policy withdrawal ledger, from template XML
 * nodes using values in ManagedVar. Each builder clones its template and sets display flags from
 * the mviConceptPIRP and mviConceptCIRP flags. It fills placeholder text rows with string.Format,
 * then maps every Col of a cloned Ledger element to a LedgerColumn holding a header, format string
 * and data array. It passes those columns and the rows from SetLedgerDurations to
 * Ledger.WriteLedger and appends the filled ledger to the clone. LoanRatioOfCSVCellOverride is
 * passed to WriteLedger as a per-cell callback for one column of the main report.
 */
using System;
using System.Xml;
using NSOutput;
using NSCommon;
using Managed;
using System.Text;
using System.Collections.Generic;
using System.Linq;


namespace NSDynamic
{
    public static partial class NSRuntime
    {

        /// <summary>
        /// Returns a one-element array holding a deep clone of xn; all edits go to the clone. The
        /// root is shown when either concept flag equals 1. Assumption rows are handled first, then
        /// the title, the ledger's span attributes, the ledger columns and the footnotes.
        /// </summary>
        public static XmlNode[] MainPRS_Report(ReportData<ParameterHelper, ManagedVar> data, XmlNode xn)
        {
            ParameterHelper param = data.AppParams;
            ManagedVar vars = data.AppData;
            XmlNode StringTable = data.StringTable;

            XmlNode[] xns = new XmlNode[1];
            xns[0] = xn.Clone();
            Node.SetDisplayFlag(xns[0], vars.mviConceptPIRP == 1 || vars.mviConceptCIRP == 1);


            XmlNode x;
            XmlNodeList xL;
            StringBuilder footnotes = new StringBuilder(512);

            // Each TextRow's InnerXml is treated as a composite format string whose {0} and {1}
            // placeholders are filled here. Literal braces in the template text would make
            // string.Format throw FormatException, and a row without an id attribute throws
            // NullReferenceException.
            xL = xns[0].SelectNodes("Assumptions/TextRow");
            foreach (XmlNode x1 in xL)
            {
                switch (x1.Attributes["id"].Value)
                {
                    case "rPRS1":
                        Node.SetDisplayFlag(x1, vars.mviConceptPIRP == 1);
                        // The second value is an age: with mviLoanStartYear 5 and mX_ESage 40 it
                        // is 5 + 40 - 1 = 44.
                        x1.InnerXml = string.Format(x1.InnerXml, vars.mvdInitialDB, vars.mviLoanStartYear + vars.mX_ESage - 1);
                        break;
                    case "rPRS2":
                        Node.SetDisplayFlag(x1, vars.mviConceptPIRP == 1);
                        // The tax rate shows mvzCustomString when mvoMarginalTaxRateCustomYN is 1;
                        // otherwise it uses two decimals plus "%" for report language 0 and " %"
                        // for any other, so 45.5 gives "45.50%" or "45.50 %". The year count is
                        // inclusive: start 1 and end 20 give 20.
                        x1.InnerXml = string.Format(x1.InnerXml,
                            vars.mvoMarginalTaxRateCustomYN == 1 ? vars.mvzCustomString : string.Format("{0:F2}", vars.mvdTaxRate) + (vars.mvoReportLanguage == 0 ? "%" : " %"),
                            vars.mviLoanEndYear - vars.mviLoanStartYear + 1);
                        break;
                    case "rPRS3":
                        Node.SetDisplayFlag(x1, vars.mviConceptPIRP == 1);
                        // The option text comes from the InterestOptions Item at position
                        // mvoInterestAccumulationOption. An index past the list makes the
                        // XmlNodeList indexer return null, and reading InnerXml then throws.
                        x1.InnerXml = string.Format(x1.InnerXml,
                            xns[0].SelectNodes("InterestOptions/Item")[vars.mvoInterestAccumulationOption].InnerXml,
                            vars.mvdBankLoanRate);
                        break;

                    case "rCPRS1":
                        Node.SetDisplayFlag(x1, vars.mviConceptCIRP == 1);
                        x1.InnerXml = string.Format(x1.InnerXml,
                            vars.mvdInitialDB,
                            vars.mviLoanStartYear + vars.mX_ESage - 1);
                        break;
                    case "rCPRS2":
                        Node.SetDisplayFlag(x1, vars.mviConceptCIRP == 1);
                        x1.InnerXml = string.Format(x1.InnerXml,
                            vars.mvdCorporateTaxRate,
                            vars.mviLoanEndYear - vars.mviLoanStartYear + 1);
                        break;
                    case "rCPRS3":
                        Node.SetDisplayFlag(x1, vars.mviConceptCIRP == 1);
                        x1.InnerXml = string.Format(x1.InnerXml,
                            vars.mvdPersDividendRate,
                            vars.mvdBankLoanRate);
                        break;
                    case "rCPRS4":
                        Node.SetDisplayFlag(x1, vars.mviConceptCIRP == 1);
                        x1.InnerXml = string.Format(x1.InnerXml,
                            vars.mviLifeExpectancy,
                            xns[0].SelectNodes("InterestOptions/Item")[vars.mvoInterestAccumulationOption].InnerXml);
                        break;
                    // Rows with any other id are hidden and keep their template text.
                    default:
                        Node.SetDisplayFlag(x1, false);
                        break;
                }
            }

            // The Title holds both a PRS and a CPRS child, and its content is replaced by one of
            // them. If neither concept flag is 1, both children stay in place. The Title is shown
            // in every case.
            x = xns[0].SelectSingleNode("Title");
            if (vars.mviConceptPIRP == 1)
            {
                x.InnerXml = x.SelectSingleNode("PRS").InnerXml;
            }
            else if (vars.mviConceptCIRP == 1)
            {
                x.InnerXml = x.SelectSingleNode("CPRS").InnerXml;
            }
            Node.SetDisplayFlag(x, true);

            x = xns[0].SelectSingleNode("Ledger");
            
            XmlNode[] xn1L;
            int spannum1;
            int spannum2;
            int spannum3;

            xn1L = new XmlNode[1];
            // The spans count the visible columns in each header group and match the display
            // conditions used below. span1 covers premium deposit, cash surrender value, death
            // benefit and, for CPRS, the CDA balance. span2 starts at 3 for loan amount, loan
            // balance and the CSV ratio. It adds one for the collateral column and one for
            // repayment when the interest option is 0. span3 covers the two net value columns.
            // Example: PRS with collateral on and option 0 gives 3, 5, 2.
            if (vars.mviConceptPIRP == 1) // PRS
            {
                spannum1 = 3;
                spannum2 = 3;
                if (vars.mvoCollateralRequiredColumn == 1) spannum2++;
                if (vars.mvoInterestAccumulationOption == 0) spannum2++;
                spannum3 = 2;
                
                Node.SetAttribute<int>(x, "span1", spannum1);
                Node.SetAttribute<int>(x, "span2", spannum2);
                Node.SetAttribute<int>(x, "span3", spannum3);
            }
            else // CPRS
            {
                spannum1 = 4;
                spannum2 = 3;
                if(vars.mvoCollateralRequiredColumn == 1) spannum2++;
                if (vars.mvoInterestAccumulationOption == 0) spannum2++;
                if (vars.mvoBorrowingType == 1) spannum2 += 2; // for 'Premium and salary method' two extra fields are selected
                spannum3 = 2;

                Node.SetAttribute<int>(x, "span1", spannum1);
                Node.SetAttribute<int>(x, "span2", spannum2);
                Node.SetAttribute<int>(x, "span3", spannum3);
            }



            // The span attributes were set on x before this clone, so the clone carries them. The
            // original Ledger child stays in xns[0], and the clone is appended after it once it
            // has been written.
            xn1L[0] = x.Clone(); //create a clone in order to prune the very long Col list and just work with the subset that we will need
            Node.SetDisplayFlag(xn1L[0],true);
            xL = xn1L[0].SelectNodes("Col");
            List<LedgerColumn<ParameterHelper, ManagedVar>> LedgerColumnL = new List<LedgerColumn<ParameterHelper, ManagedVar>>(xL.Count);

            // Ledger rows are requested from 1 up to vars.mAge100.
            List<LedgerDuration> dL = SetLedgerDurations(data, 1, vars.mAge100);

            // Every Col gets a LedgerColumn, even a hidden one, so LedgerColumnL keeps the same
            // order as xL, and WriteLedger receives both. The first constructor argument is the
            // value returned by SetDisplayFlag. Any id not listed here throws, so the template's
            // Col ids and these cases must stay in step.
            foreach (XmlNode x1 in xL) // add the data for each column
            {
                string id;
                switch (id = x1.Attributes["id"].Value)
                {
                    case "Age":
                        // Age is shown only when mvoCovType is 0 and mvoRatedUpAge is not 1.
                        LedgerColumnL.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(x1, (vars.mvoCovType == 0 && vars.mvoRatedUpAge != 1)),
                        id, x1.InnerText, "{0}", vars.mvdaAge));
                        break;
                    case "Year":
                        LedgerColumnL.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(x1, true), id, x1.InnerText, "{0}", vars.mvdaYear));
                        break;
                    case "LifeInsurancePolicy_YearlyPremiumDeposit":
                        LedgerColumnL.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(x1, true), id, x1.InnerText, "{0:C}", vars.mvdaAnnualDepositC));
                        break;
                    case "LifeInsurancePolicy_CashSurrenderValueExempt":
                        // The header text comes from the Product child at index mvoBaseProduct,
                        // not from the Col's own text.
                        LedgerColumnL.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(x1, true), id,
                            x1.SelectNodes("Product")[vars.mvoBaseProduct].InnerText, "{0:C0}", vars.mvdaCashValueExempt));
                        break;
                    case "LifeInsurancePolicy_TotalDeathBenefit":
                        LedgerColumnL.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(x1, true), id, x1.InnerText, "{0:C0}", vars.mvdaTotalDeathBenefitC));
                        break;
                    case "LifeInsurancePolicy_CDABalance":
                        LedgerColumnL.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(x1, vars.mviConceptCIRP == 1), id, x1.InnerText, "{0:C0}", vars.mvdaCDACredit));
                        break;
                    case "BankLoan_AnnualBankLoanAmount":
                        // The header text comes from the Borrowing child at index mvoBorrowingType
                        // for CIRP, and at index 0 otherwise.
                        LedgerColumnL.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(x1, true), id, x1.SelectNodes("Borrowing")[vars.mviConceptCIRP == 1 ? vars.mvoBorrowingType : 0].InnerText, "{0:C0}", vars.mvdaLoanAmount));
                        break;
                    case "BankLoan_AnnualBankLoanRepayment":
                        LedgerColumnL.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(x1, vars.mvoInterestAccumulationOption == 0), id, x1.InnerText, "{0:C0}", vars.mvdaLoanRepaymentAtXPC));
                        break;
                    case "BankLoan_TotalBankLoanBalance":
                        LedgerColumnL.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(x1, true), id, x1.InnerText, "{0:C0}", vars.mvdaLoanBalAtXPC));
                        break;
                    case "BankLoan_BeforeTaxShareholderDiv":
                        LedgerColumnL.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(x1, vars.mviConceptCIRP == 1 && vars.mvoBorrowingType == 1), id, x1.InnerText, "{0:C0}", vars.mvdaCIRPGrossDividend));
                        break;
                    case "BankLoan_AfterTaxShareholderDiv":
                        LedgerColumnL.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(x1, vars.mviConceptCIRP == 1 && vars.mvoBorrowingType == 1), id, x1.InnerText, "{0:C0}", vars.mvdaCIRPNetDividend));
                        break;
                    case "BankLoan_TotalBankLoanBalanceAsAPctOfCSV":
                        // This is the only column here with a cell override. "{0:P2}" multiplies
                        // by 100, so 0.625 prints as 62.50 with a culture-dependent percent sign.
                        LedgerColumnL.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(x1, true), id, x1.InnerText, "{0:P2}", vars.mvdaLoanRatioOfCSV, LoanRatioOfCSVCellOverride));
                        break;
                    case "BankLoan_AdditionalCollateralRequired":
                        LedgerColumnL.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(x1, (vars.mvoCollateralRequiredColumn == 1)), id, x1.InnerText, "{0:C0}", vars.mvdaOtherCollateralRequired));
                        break;
                    case "NetValues_NetCancellationValue":
                        LedgerColumnL.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(x1, true), id, x1.InnerText, "{0:C0}", vars.mvdaCashValueNetOfTaxAndBankLoan));
                        break;
                    case "NetValues_NetEstateValue":
                        // The header comes from the Concept child at index 1 for CIRP and index 0
                        // otherwise.
                        LedgerColumnL.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(x1, true), id, x1.SelectNodes("Concept")[(vars.mviConceptCIRP == 1) ? 1 : 0].InnerText, "{0:C0}", vars.mvdaEstateNetOfBankLoan));
                        break;
                    default:
                        throw new Exception("MainPRS_Report - Unknown column ID.");
                }
            }
            Ledger.WriteLedger<ParameterHelper, ManagedVar>(data, xn1L[0], xL, LedgerColumnL, dL);
            xns[0].AppendChild(xn1L[0]);

            // The Footnote's children are variant texts. The chosen ones are joined in a fixed
            // order: Note1, Note2, Note3, Note5 (only when mvoBaseProduct is 0) and then Note4.
            // They then replace all of the Footnote's content.
            x = xns[0].SelectSingleNode("Footnote");
            Node.SetDisplayFlag(x, true);
            if (vars.mviConceptPIRP == 1)
            {
                footnotes.Append(x.SelectSingleNode("Note1/PRS").InnerXml);
            }
            else
            {
                // For CIRP with a borrowing type other than 0 or 1, no Note1 text is added.
                if (vars.mvoBorrowingType == 0)
                {
                    footnotes.Append(x.SelectSingleNode("Note1/CPRS_S").InnerXml);
                }
                else if (vars.mvoBorrowingType == 1)
                {
                    footnotes.Append(x.SelectSingleNode("Note1/CPRS_C").InnerXml);
                }
            }
            // A base product of 0 selects the UL text, and any other value selects the WL text.
            if (vars.mvoBaseProduct == 0)
            {
                footnotes.Append(x.SelectSingleNode("Note2").SelectSingleNode("UL").InnerXml);
            }
            else
            {
                footnotes.Append(x.SelectSingleNode("Note2").SelectSingleNode("WL").InnerXml);
            }
            if (vars.mviConceptPIRP == 1)
            {
                footnotes.Append(x.SelectSingleNode("Note3/PRS").InnerXml);
            }
            else
            {
                footnotes.Append(x.SelectSingleNode("Note3/CPRS").InnerXml);
            }
            if(vars.mvoBaseProduct == 0)
            {
                footnotes.Append(x.SelectSingleNode("Note5").InnerXml);
            }
            footnotes.Append(x.SelectSingleNode("Note4").InnerXml);
            // Assigning InnerXml removes the Note children, so the text cannot be selected from
            // this node again.
            x.InnerXml = footnotes.ToString();

            return xns;
        }


        /// <summary>
        /// Cell callback for the CSV ratio column. For rows that are not separators, it writes the
        /// formatted value for that row's year and adds a "&gt;&gt; " prefix when the ratio is
        /// strictly above mvdCSVLoanPct / 100. Example: mvdCSVLoanPct 75 gives a threshold of 0.75,
        /// so a ratio of 0.80 prints "&gt;&gt; 80.00 %" and 0.75 prints without the prefix.
        /// Separator cells are left unchanged.
        /// </summary>
        private static void LoanRatioOfCSVCellOverride(ReportData<ParameterHelper, ManagedVar> data, XmlNode cell, LedgerColumn<ParameterHelper, ManagedVar> column, LedgerDuration duration)
        {
            ParameterHelper param = data.AppParams;
            ManagedVar vars = data.AppData;
            XmlNode StringTable = data.StringTable;

            XmlDocument doc = cell.OwnerDocument;

            if (!duration.IsSeparator)
            {
                // The comparison reads vars.mvdaLoanRatioOfCSV while the printed value comes from
                // column.Data. For the column built above, these are the same array.
                if (vars.mvdaLoanRatioOfCSV[duration.Year] > vars.mvdCSVLoanPct / 100.0)
                {
                    // The prefix is joined to the format string itself, giving ">> {0:P2}" for
                    // this column.
                    cell.InnerText = String.Format(">> " + column.Format, column.Data.GetValue(duration.Year));
                }
                else
                {
                    cell.InnerText = String.Format(column.Format, column.Data.GetValue(duration.Year));
                }
            }
        }

        /// <summary>
        /// Same pattern as MainPRS_Report, for withdrawals. The root is shown only when
        /// mvoIR_IllustrateWD is 1 and one of the concept flags is 1. No span attributes are set,
        /// the Title is filled with mvdRate, and the Footnote is shown unchanged.
        /// </summary>
        public static XmlNode[] MainPRS_PolicyWithdrawals(ReportData<ParameterHelper, ManagedVar> data, XmlNode xn)
        {
            ParameterHelper param = data.AppParams;
            ManagedVar vars = data.AppData;
            XmlNode StringTable = data.StringTable;

            XmlNode[] xns = new XmlNode[1];
            xns[0] = xn.Clone();
            Node.SetDisplayFlag(xns[0], vars.mvoIR_IllustrateWD == 1 && (vars.mviConceptPIRP == 1 || vars.mviConceptCIRP == 1));

            XmlNode x;
            // Unlisted row ids are hidden, as in the main report. Two rows take element 1 of
            // mvdaAnnualDepositC, not element 0.
            XmlNodeList xL = xns[0].SelectNodes("Assumptions/TextRow");
            foreach (XmlNode x1 in xL)
            {
                switch (x1.Attributes["id"].Value)
                {
                    case "rPRS1":
                        Node.SetDisplayFlag(x1, vars.mviConceptPIRP == 1);
                        x1.InnerXml = string.Format(x1.InnerXml,
                            vars.mvdInitialDB,
                            vars.mvoMarginalTaxRateCustomYN == 1 ? vars.mvzCustomString : string.Format("{0:F2}", vars.mvdTaxRate) + (vars.mvoReportLanguage == 0 ? "%" : " %"));
                        break;
                    case "rPRS2":
                        Node.SetDisplayFlag(x1, vars.mviConceptPIRP == 1);
                        x1.InnerXml = string.Format(x1.InnerXml,
                            vars.mvdaAnnualDepositC[1],
                            vars.mviLifeExpectancy);
                        break;
                    case "rCPRS1":
                        Node.SetDisplayFlag(x1, vars.mviConceptCIRP == 1);
                        x1.InnerXml = string.Format(x1.InnerXml,
                            vars.mvdInitialDB,
                            vars.mvdCorporateTaxRate);
                        break;
                    case "rCPRS2":
                        Node.SetDisplayFlag(x1, vars.mviConceptCIRP == 1);
                        x1.InnerXml = string.Format(x1.InnerXml,
                            vars.mvdaAnnualDepositC[1],
                            vars.mvdPersDividendRate);
                        break;
                    case "rCPRS3":
                        Node.SetDisplayFlag(x1, vars.mviConceptCIRP == 1);
                        x1.InnerXml = string.Format(x1.InnerXml,
                            vars.mviLifeExpectancy);
                        break;
                    default:
                        Node.SetDisplayFlag(x1, false);
                        break;
                }
            }

            x = xns[0].SelectSingleNode("Title");
            Node.SetDisplayFlag(x, true);
            // The Title's InnerXml is a format string whose {0} receives mvdRate.
            x.InnerXml = String.Format(x.InnerXml, vars.mvdRate);

            x = xns[0].SelectSingleNode("Ledger");

            XmlNode[] xn1L = new XmlNode[1];
            // This clone carries no span attributes, because none are set on the Ledger for this
            // report.
            xn1L[0] = x.Clone(); //create a clone in order to prune the very long Col list and just work with the subset that we will need

            Node.SetDisplayFlag(xn1L[0], true);
            xL = xn1L[0].SelectNodes("Col");
            List<LedgerColumn<ParameterHelper, ManagedVar>> LedgerColumnL = new List<LedgerColumn<ParameterHelper, ManagedVar>>(xL.Count);

            List<LedgerDuration> dL = SetLedgerDurations(data, 1, vars.mAge100);
            string id;
            // As in the main report, every Col yields a LedgerColumn in template order, and an
            // unknown id throws.
            foreach (XmlNode x1 in xL) // add the data for each column
            {
                switch (id = x1.Attributes["id"].Value)
                {
                    case "Age":
                        LedgerColumnL.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(x1, (vars.mvoCovType == 0 && vars.mvoRatedUpAge != 1)),
                        id, x1.InnerText, "{0}", vars.mvdaAge));
                        break;
                    case "Year":
                        LedgerColumnL.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(x1, true), id, x1.InnerText, "{0}", vars.mvdaYear));
                        break;
                    case "YearlyPremiumDeposit":
                        LedgerColumnL.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(x1, true), id, x1.InnerText, "{0:C}", vars.mvdaIR_WD_Deposit));
                        break;
                    case "BeforeTaxCashWithdrawals":
                        // The three withdrawal tax columns appear only for PIRP. The RDTOH,
                        // dividend, death benefit, CDA and RDTOH balance columns below appear only
                        // for CIRP.
                        LedgerColumnL.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(x1, vars.mviConceptPIRP == 1), id, x1.InnerText, "{0:C0}", vars.mvdaIR_WD_Withdrawal));
                        break;
                    case "TaxablePortionOfWithdrawals":
                        LedgerColumnL.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(x1, vars.mviConceptPIRP == 1), id, x1.InnerText, "{0:C0}", vars.mvdaIR_WD_TaxableWithdrawal));
                        break;
                    case "TaxPayableOnWithdrawals":
                        LedgerColumnL.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(x1, vars.mviConceptPIRP == 1), id, x1.InnerText, "{0:C0}", vars.mvdaIR_WD_TaxOnWithdrawal));
                        break;
                    case "WithdrawalsAfterTax":
                        LedgerColumnL.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(x1, true), id, x1.InnerText, "{0:C0}", vars.mvdaIR_WD_NetWithdrawal));
                        break;
                    case "RDTOHRefund":
                        LedgerColumnL.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(x1, vars.mviConceptCIRP == 1), id, x1.InnerText, "{0:C0}", vars.mvdaCIRP_RDTOHused));
                        break;
                    case "BeforeTaxShareholderDividend":
                        LedgerColumnL.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(x1, vars.mviConceptCIRP == 1), id, x1.InnerText, "{0:C0}", vars.mvdaCIRP_GrossDividend));
                        break;
                    case "AfterTaxShareholderDividend":
                        LedgerColumnL.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(x1, vars.mviConceptCIRP == 1), id, x1.InnerText, "{0:C0}", vars.mvdaCIRP_NetDividend));
                        break;
                    case "TotalDeathBenefit":
                        LedgerColumnL.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(x1, vars.mviConceptCIRP == 1), id, x1.InnerText, "{0:C0}", vars.mvdaIR_WD_EstateValue));
                        break;
                    case "CDABalance":
                        LedgerColumnL.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(x1, vars.mviConceptCIRP == 1), id, x1.InnerText, "{0:C0}", vars.mvdaCIRP_CDA));
                        break;
                    case "RDTOHBalance":
                        LedgerColumnL.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(x1, vars.mviConceptCIRP == 1), id, x1.InnerText, "{0:C0}", vars.mvdaCIRP_RDTOHbalance));
                        break;
                    case "NetCancellationValue":
                        LedgerColumnL.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(x1, true), id, x1.InnerText, "{0:C0}", vars.mvdaIR_WD_CashValue));
                        break;
                    // Both the header and the data depend on the concept. CIRP uses the Concept
                    // child at index 1 with mvdaCIRP_NetEstateValue. Otherwise it uses index 0
                    // with mvdaIR_WD_EstateValue, the same array the CIRP-only TotalDeathBenefit
                    // column shows.
                    case "NetEstateValue":
                        LedgerColumnL.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(x1, true),
                            id, x1.SelectNodes("Concept")[(vars.mviConceptCIRP == 1) ? 1 : 0].InnerText, "{0:C0}",
                            vars.mviConceptCIRP == 1 ? vars.mvdaCIRP_NetEstateValue : vars.mvdaIR_WD_EstateValue));
                        break;
                    default:
                        throw new Exception("MainPRS_PolicyWithdrawals - Unknown column ID.");

                }
            }

            // The filled clone is appended after the template's own Ledger child, as in the main
            // report.
            Ledger.WriteLedger<ParameterHelper, ManagedVar>(data, xn1L[0], xL, LedgerColumnL, dL);
            xns[0].AppendChild(xn1L[0]);

            // Unlike the main report, the Footnote's template content is shown as is, with no
            // notes selected or joined.
            x = xns[0].SelectSingleNode("Footnote");
            Node.SetDisplayFlag(x, true);

            return xns;
        }

    }
}
