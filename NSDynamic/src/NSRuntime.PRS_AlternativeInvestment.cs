/*
 * Builds three report sections that compare an alternative investment: a personal one, a corporate
 * one with two ledgers, and a graph section. Each entry point deep-clones the template section it
 * receives and sets the clone's visibility from the concept flags in the app data. It then fills
 * placeholder text with string.Format and returns the clone as a one-element array. Each ledger is
 * built by cloning a ledger template and mapping each Col child's id to a ManagedVar array and a
 * format string. The columns and year durations go to Ledger.WriteLedger, and the filled ledger is
 * then appended back into the section. The graph section also adds a rendered image to the shared
 * image list, so the order in which sections are built decides the order of the images.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Xml.XPath;
using NSOutput;

using NSCommon;
using Managed;

namespace NSDynamic
{
    public static partial class NSRuntime
    {
        #region PRS Alternative Investment

        /// <summary>
        /// Renders the personal section. It fills the assumption text rows first, then the title,
        /// then the single ledger and its footnote. Every change is made on the clone, so the
        /// template node passed in is left as it was and can be reused.
        /// </summary>
        public static XmlNode[] MainPRS_AlternativeInvestment(ReportData<ParameterHelper, ManagedVar> data, XmlNode xn)
        {
            ParameterHelper ps = data.AppParams;
            ManagedVar vs = data.AppData;
            XmlNode stbl = data.StringTable;

            // deep-copy report section
            XmlNode[] xnaOutput = new XmlNode[1];
            // Clone is deep, so every SelectNodes and SelectSingleNode call below works on the
            // copy and not on the caller's template.
            xnaOutput[0] = xn.Clone();
            // The whole section is shown only when the personal concept flag equals exactly 1. Any
            // other value hides it, but its contents are still filled below.
            Node.SetDisplayFlag(xnaOutput[0], vs.mviConceptPIRP == 1);

            #region Non-ledger texts

            // Only TextRow elements directly under Assumptions are visited. Each row's id decides
            // which values go into its placeholders and which concept flag controls whether it is
            // shown.
            XmlNodeList xnl = xnaOutput[0].SelectNodes("Assumptions/TextRow");
            foreach (XmlNode xn1 in xnl)
            {
                // The id attribute is read without a null check, so a TextRow with no id attribute
                // throws NullReferenceException here.
                switch (xn1.Attributes["id"].Value)
                {
                    // Rows whose ids start with rPRS belong to the personal concept and follow
                    // mviConceptPIRP. The rCPRS rows further down follow mviConceptCIRP instead.
                    case "rPRS1":
                        Node.SetDisplayFlag(xn1, vs.mviConceptPIRP == 1);
                        // The row's inner XML is used as a composite format string. Literal braces
                        // in the template must be doubled, and a placeholder index beyond the
                        // arguments given raises FormatException. If the custom marginal-rate flag
                        // is 1, the custom string is used as it is. Otherwise the rate is printed
                        // with two decimals and a percent sign, with a space before the sign only
                        // when the report language is not 0. For example, 45.5 gives "45.50%" for
                        // language 0 and "45.50 %" for any other language.
                        xn1.InnerXml = string.Format(xn1.InnerXml,
                                                     vs.mvoMarginalTaxRateCustomYN == 1 ? vs.mvzCustomString : string.Format("{0:F2}", vs.mvdTaxRate) + (vs.mvoReportLanguage == 0 ? "%" : " %"),
                                                     vs.mvdaAltInvAlloc[0],
                                                     vs.mvdaAltInvReturn[0]
                                    );
                        break;
                    case "rPRS2":
                        Node.SetDisplayFlag(xn1, vs.mviConceptPIRP == 1);
                        // rPRS2 and rCPRS2 receive exactly the same three values, so these two
                        // rows differ only in their template text and in which flag controls them.
                        xn1.InnerXml = string.Format(xn1.InnerXml,
                                                     vs.mvdPersDividendRate,
                                                     vs.mvdaAltInvAlloc[1],
                                                     vs.mvdaAltInvReturn[1]
                                    );
                        break;
                    // The allocation and return arrays are not read in row order. Rows 1 and 2 use
                    // slots 0 and 1, row 3 uses slot 3 and row 4 uses slot 2. The corporate rows
                    // repeat the same pattern.
                    case "rPRS3":
                        Node.SetDisplayFlag(xn1, vs.mviConceptPIRP == 1);
                        xn1.InnerXml = string.Format(xn1.InnerXml,
                                                     vs.mvdaAltInvTermDB[1],
                                                     vs.mvdaAltInvAlloc[3],
                                                     vs.mvdaAltInvReturn[3]
                                    );
                        break;
                    case "rPRS4":
                        Node.SetDisplayFlag(xn1, vs.mviConceptPIRP == 1);
                        // Only two arguments are supplied here, so this row's template may use
                        // only {0} (allocation) and {1} (return).
                        xn1.InnerXml = string.Format(xn1.InnerXml,
                                                     vs.mvdaAltInvAlloc[2],
                                                     vs.mvdaAltInvReturn[2]
                                    );
                        break;
                    case "rCPRS1":
                        Node.SetDisplayFlag(xn1, vs.mviConceptCIRP == 1);
                        // The corporate tax rate is passed as a raw number, with no fixed decimals
                        // and no percent suffix. The template text decides how it is presented,
                        // unlike the personal tax text in rPRS1.
                        xn1.InnerXml = string.Format(xn1.InnerXml,
                                                     vs.mvdCorporateTaxRate,
                                                     vs.mvdaAltInvAlloc[0],
                                                     vs.mvdaAltInvReturn[0]
                                    );
                        break;
                    case "rCPRS2":
                        Node.SetDisplayFlag(xn1, vs.mviConceptCIRP == 1);
                        xn1.InnerXml = string.Format(xn1.InnerXml,
                                                     vs.mvdPersDividendRate,
                                                     vs.mvdaAltInvAlloc[1],
                                                     vs.mvdaAltInvReturn[1]
                                    );
                        break;
                    case "rCPRS3":
                        Node.SetDisplayFlag(xn1, vs.mviConceptCIRP == 1);
                        // Life expectancy fills the first placeholder here, where rPRS3 uses the
                        // term death benefit at index 1. The rCPRS4 row below uses that death
                        // benefit instead.
                        xn1.InnerXml = string.Format(xn1.InnerXml,
                                                     vs.mviLifeExpectancy,
                                                     vs.mvdaAltInvAlloc[3],
                                                     vs.mvdaAltInvReturn[3]
                                    );
                        break;
                    case "rCPRS4":
                        Node.SetDisplayFlag(xn1, vs.mviConceptCIRP == 1);
                        xn1.InnerXml = string.Format(xn1.InnerXml,
                                                     vs.mvdaAltInvTermDB[1],
                                                     vs.mvdaAltInvAlloc[2],
                                                     vs.mvdaAltInvReturn[2]
                                    );
                        break;
                    // A TextRow whose id is not listed above is hidden and its text is left
                    // unformatted. A new row needs a case here before it can appear.
                    default:
                        Node.SetDisplayFlag(xn1, false);
                        break;
                }
            }

            // Title
            XmlNode xnTitle = xnaOutput[0].SelectSingleNode("Title");
            // The title is always flagged visible whatever the concept. A missing Title element
            // makes the InnerXml access below throw NullReferenceException.
            Node.SetDisplayFlag(xnTitle, true);
            // mvdRate fills the title's {0} placeholder. Any format specifier inside that
            // placeholder comes from the template text.
            xnTitle.InnerXml = string.Format(xnTitle.InnerXml, vs.mvdRate);

            #endregion

            #region Ledger

            // Ledger
            XmlNode xnLedger = xnaOutput[0].SelectSingleNode("Ledger");
            XmlNode[] xnaLedger = new XmlNode[1];
            // The ledger template is cloned again from the section copy and filled on its own.
            // After WriteLedger runs, the filled clone is appended to the section, so the section
            // then holds both the Ledger element it came from and the filled copy.
            xnaLedger[0] = xnLedger.Clone();
            Node.SetDisplayFlag(xnaLedger[0], true);

            // Column and Duration definitions
            xnl = xnaLedger[0].SelectNodes("Col");
            // The capacity equals the Col count because each Col node either adds exactly one
            // column or throws. This keeps lcs matched one-to-one and in order with xnl when both
            // are passed to WriteLedger.
            List<LedgerColumn<ParameterHelper, ManagedVar>> lcs = new List<LedgerColumn<ParameterHelper, ManagedVar>>(xnl.Count);
            string sKey;
            // Every ledger in this file uses the same duration arguments (1, mAge100, 0). What
            // they mean is defined by SetLedgerDurations.
            List<LedgerDuration> ldsMain = SetLedgerDurations(data, 1, vs.mAge100, 0);

            foreach (XmlNode xn1 in xnl)
            {
                // The Col id chooses both the data array and the format string. The header is the
                // Col node's own inner text, except for NetEstateValue.
                sKey = xn1.Attributes["id"].Value;
                switch (sKey)
                {
                    // Age
                    case "Age":
                        // Age is shown only when the coverage type is 0 and the rated-up age
                        // setting is not eyRUJustOut. The column is still added when it is hidden,
                        // so the Col list and the column list stay in step.
                        lcs.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(xn1, vs.mvoCovType == 0 && vs.mvoRatedUpAge != (int)TabularRatedUp.eyRUJustOut),
                                                                              sKey,
                                                                              xn1.InnerText,
                                                                              "{0}",
                                                                              vs.mvdaAge
                                                                 )
                               );
                        break;
                    // Year
                    case "Year":
                        lcs.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(xn1, true),
                                                                              sKey,
                                                                              xn1.InnerText,
                                                                              "{0}",
                                                                              vs.mvdaYear
                                                                 )
                               );
                        break;
                    // Yearly Premium / Deposit
                    case "YearlyPremiumDeposit":
                        // Deposits use {0:C}, which keeps the currency's decimal digits, while the
                        // money columns below use {0:C0}. For example, 1234.56 shows as 1,234.56
                        // here and as 1,235 in the other columns, with the symbol and separators
                        // of the culture used for formatting.
                        lcs.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(xn1, true),
                                                                              sKey,
                                                                              xn1.InnerText,
                                                                              "{0:C}",
                                                                              vs.mvdaAltInvAnnualDeposit
                                                                 )
                               );
                        break;
                    // Annual Term Premium
                    case "AnnualTermPremium":
                        // Term premium is shown only when the alternative investment type is 1.
                        // For other types the column is added but hidden.
                        lcs.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(xn1, vs.mvoAlternativeInvestmentType == 1),
                                                                              sKey,
                                                                              xn1.InnerText,
                                                                              "{0:C0}",
                                                                              vs.mvdaAltInvTermPremiumPerformed
                                                                 )
                               );
                        break;
                    // After-tax Withdrawl
                    case "WithdrawalsAfterTax":
                        lcs.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(xn1, true),
                                                                              sKey,
                                                                              xn1.InnerText,
                                                                              "{0:C0}",
                                                                              vs.mvdaAltInvNetNetWithdrawal
                                                                 )
                               );
                        break;
                    // Annual Taxable Growth
                    case "AnnualTaxableGrowth":
                        lcs.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(xn1, true),
                                                                              sKey,
                                                                              xn1.InnerText,
                                                                              "{0:C0}",
                                                                              vs.mvdaAltInvInterest
                                                                 )
                               );
                        break;
                    // Annual Taxes Payable
                    case "AnnualTaxPayable":
                        lcs.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(xn1, true),
                                                                              sKey,
                                                                              xn1.InnerText,
                                                                              "{0:C0}",
                                                                              vs.mvdaAltInvAnnualTax
                                                                 )
                               );
                        break;
                    // Annual Deferred Growth
                    case "AnnualDeferredGrowth":
                        lcs.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(xn1, true),
                                                                              sKey,
                                                                              xn1.InnerText,
                                                                              "{0:C0}",
                                                                              vs.mvdaAltInvDefCapGainYearly
                                                                 )
                               );
                        break;
                    // Annual Deferred Tax
                    case "AnnualDeferredTax":
                        lcs.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(xn1, true),
                                                                              sKey,
                                                                              xn1.InnerText,
                                                                              "{0:C0}",
                                                                              vs.mvdaAltInvTaxOnDefCapGainYearly
                                                                 )
                               );
                        break;
                    // Total Net Investment Balance
                    case "TotalNetInvestmentBalance":
                        lcs.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(xn1, true),
                                                                              sKey,
                                                                              xn1.InnerText,
                                                                              "{0:C0}",
                                                                              vs.mvdaAltInvGrossBalance
                                                                 )
                               );
                        break;
                    // Net Estate Value
                    case "NetEstateValue":
                        // The header comes from the Concept child chosen by mviConceptCIRP: 0
                        // picks the first and 1 picks the second. An index with no matching
                        // Concept makes the node list return null, and reading InnerText then
                        // throws NullReferenceException.
                        lcs.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(xn1, true),
                                                                              sKey,
                                                                              xn1.SelectNodes("Concept")[(int)vs.mviConceptCIRP].InnerText, // Conditional - Cellheader depends on conceptCIPR
                                                                              "{0:C0}",
                                                                              vs.mvdaAltInvNetBalance
                                                                 )
                               );
                        break;

                    // An unknown Col id aborts the whole section. A new template column must get a
                    // case here before a template can use it.
                    default:
                        throw new Exception("MainPRS_AlternativeInvestment - Unknown column ID.");
                } // switch

            } // foreach


            // Write the ledger
            Ledger.WriteLedger(data, xnaLedger[0], xnl, lcs, ldsMain);
            // WriteLedger has already filled the cloned ledger by this point. Appending it places
            // the filled ledger after all existing children of the section.
            xnaOutput[0].AppendChild(xnaLedger[0]);

            // Ledger Footnote
            xnLedger = xnaOutput[0].SelectSingleNode("Footnote");
            // The footnote is shown whenever this section is built. Only the section-level flag
            // depends on the concept.
            Node.SetDisplayFlag(xnLedger, true);

            #endregion

            // Only the modified section clone is returned, in the same XmlNode[] form that the
            // other section builders in this file use.
            return xnaOutput;

        } // MainPRS_AlternativeInvestment

        #endregion // PRS Alternative Investment


        #region CPRS Alternative Investment

        /// <summary>
        /// Renders the corporate section, which is shown only when mviConceptCIRP is 1. It fills
        /// Ledger1 and then Ledger2, each with its own set of columns and followed by its own
        /// footnote. The working variables are reassigned between the two ledgers rather than
        /// declared again.
        /// </summary>
        public static XmlNode[] MainCPRS_AlternativeInvestment(ReportData<ParameterHelper, ManagedVar> data, XmlNode xn)
        {
            ParameterHelper ps = data.AppParams;
            ManagedVar vs = data.AppData;
            XmlNode stbl = data.StringTable;

            // deep-copy report section
            XmlNode[] xnaOutput = new XmlNode[1];
            xnaOutput[0] = xn.Clone();
            // Visibility follows the corporate concept flag. Unlike the personal section, this one
            // has no assumption text rows or title to format.
            Node.SetDisplayFlag(xnaOutput[0], vs.mviConceptCIRP == 1);

            // Processing for the first ledger in this section
            XmlNode xnLedger = xnaOutput[0].SelectSingleNode("Ledger1");
            XmlNode[] xnaLedger = new XmlNode[1];
            // Ledger1 is cloned from the section copy and, like the personal ledger, is filled
            // first and then appended to the section.
            xnaLedger[0] = xnLedger.Clone();
            Node.SetDisplayFlag(xnaLedger[0], true);

            // Column and Duration definitions
            XmlNodeList xnl = xnaLedger[0].SelectNodes("Col");
            List<LedgerColumn<ParameterHelper, ManagedVar>> lcs = new List<LedgerColumn<ParameterHelper, ManagedVar>>(xnl.Count);
            string sKey;
            List<LedgerDuration> ldsMain = SetLedgerDurations(data, 1, vs.mAge100, 0);

            // Ledger1 accepts the shared Age, Year, deposit and term-premium columns plus the CDA,
            // taxable dividend and RDTOH refund columns. It has no NetEstateValue case, so that
            // Col id throws in Ledger1.
            foreach (XmlNode xn1 in xnl)
            {
                sKey = xn1.Attributes["id"].Value;
                switch (sKey)
                {
                    // AGE
                    case "Age":
                        // Age uses the same visibility rule as in the personal ledger: coverage
                        // type 0 and not eyRUJustOut.
                        lcs.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(xn1, vs.mvoCovType == 0 && vs.mvoRatedUpAge != (int)TabularRatedUp.eyRUJustOut),
                                                                              sKey,
                                                                              xn1.InnerText,
                                                                              "{0}",
                                                                              vs.mvdaAge
                                                                 )
                               );
                        break;
                    // Year
                    case "Year":
                        lcs.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(xn1, true),
                                                                              sKey,
                                                                              xn1.InnerText,
                                                                              "{0}",
                                                                              vs.mvdaYear
                                                                 )
                               );
                        break;
                    // Yearly Premium / Deposit
                    case "YearlyPremiumDeposit":
                        lcs.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(xn1, true),
                                                                              sKey,
                                                                              xn1.InnerText,
                                                                              "{0:C}",
                                                                              vs.mvdaAltInvAnnualDeposit
                                                                 )
                               );
                        break;
                    // Annual Term Premium
                    case "AnnualTermPremium":
                        lcs.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(xn1, vs.mvoAlternativeInvestmentType == 1),
                                                                              sKey,
                                                                              xn1.InnerText,
                                                                              "{0:C0}",
                                                                              vs.mvdaAltInvTermPremiumPerformed
                                                                 )
                               );
                        break;
                    // Dividend Received by Shareholder made up of CDA
                    case "CapitalDividendReceivedByShareholder":
                        lcs.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(xn1, true),
                                                                              sKey,
                                                                              xn1.InnerText,
                                                                              "{0:C0}",
                                                                              vs.mvdaAltInvCDAUsed
                                                                 )
                               );
                        break;
                    // Dividend Received by Shareholder made up of Taxable Dividend
                    case "TaxableDividendReceivedByShareholder":
                        lcs.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(xn1, true),
                                                                              sKey,
                                                                              xn1.InnerText,
                                                                              "{0:C0}",
                                                                              vs.mvdaAltInvTaxableDividendPaid
                                                                 )
                               );
                        break;
                    // RDTOH Refund
                    case "RDTOHRefund":
                        lcs.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(xn1, true),
                                                                              sKey,
                                                                              xn1.InnerText,
                                                                              "{0:C0}",
                                                                              vs.mvdaAltInvRDTOHUsed
                                                                 )
                               );
                        break;
                    // Annual Taxable Growth
                    case "AnnualTaxableGrowth":
                        lcs.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(xn1, true),
                                                                              sKey,
                                                                              xn1.InnerText,
                                                                              "{0:C0}",
                                                                              vs.mvdaAltInvInterest
                                                                 )
                               );
                        break;
                    // Annual Taxes Payable
                    case "AnnualTaxPayable":
                        lcs.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(xn1, true),
                                                                              sKey,
                                                                              xn1.InnerText,
                                                                              "{0:C0}",
                                                                              vs.mvdaAltInvAnnualTax
                                                                 )
                               );
                        break;
                    // Annual Deferred Growth
                    case "AnnualDeferredGrowth":
                        lcs.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(xn1, true),
                                                                              sKey,
                                                                              xn1.InnerText,
                                                                              "{0:C0}",
                                                                              vs.mvdaAltInvDefCapGainYearly
                                                                 )
                               );
                        break;
                    // Annual Deferred Tax
                    case "AnnualDeferredTax":
                        lcs.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(xn1, true),
                                                                              sKey,
                                                                              xn1.InnerText,
                                                                              "{0:C0}",
                                                                              vs.mvdaAltInvTaxOnDefCapGainYearly
                                                                 )
                               );
                        break;
                    // Total Net Investment Balance
                    case "TotalNetInvestmentBalance":
                        lcs.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(xn1, true),
                                                                              sKey,
                                                                              xn1.InnerText,
                                                                              "{0:C0}",
                                                                              vs.mvdaAltInvGrossBalance
                                                                 )
                               );
                        break;

                    default:
                        // Ledger1 and Ledger2 throw the same message, so a bad template column can
                        // be traced only by its id and not by which ledger holds it.
                        throw new Exception("MainCPRS_AlternativeInvestment - Unknown column ID.");
                } // switch
            } // foreach

            // Write the ledger
            Ledger.WriteLedger(data, xnaLedger[0], xnl, lcs, ldsMain);
            xnaOutput[0].AppendChild(xnaLedger[0]);

            // Ledger Footnote
            xnLedger = xnaOutput[0].SelectSingleNode("Footnote1");
            // Footnote1 belongs to the first ledger. Footnote2 is handled after the second ledger
            // has been written.
            Node.SetDisplayFlag(xnLedger, true);

            #region Second ledger

            // Processing for the second ledger in this section
            xnLedger = xnaOutput[0].SelectSingleNode("Ledger2");
            // A new array, column list and Col node list are created for Ledger2. Reusing the old
            // lcs would put Ledger1's columns first and break the one-to-one match with the new
            // Col nodes.
            xnaLedger = new XmlNode[1];
            xnaLedger[0] = xnLedger.Clone();
            Node.SetDisplayFlag(xnaLedger[0], true);

            // Column and Duration definitions
            xnl = xnaLedger[0].SelectNodes("Col");
            lcs = new List<LedgerColumn<ParameterHelper, ManagedVar>>(xnl.Count);
            // Durations are computed again with the same arguments rather than reused, so each
            // WriteLedger call gets its own list.
            ldsMain = SetLedgerDurations(data, 1, vs.mAge100, 0);

            // Ledger2 accepts Age, Year, the balance, RDTOH, estate, CDA, taxable dividend and
            // NetEstateValue columns. The cash-flow columns that Ledger1 uses are not valid here
            // and would throw.
            foreach (XmlNode xn1 in xnl)
            {
                sKey = xn1.Attributes["id"].Value;
                switch (sKey)
                {
                    // AGE
                    case "Age":
                        lcs.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(xn1, vs.mvoCovType == 0 && vs.mvoRatedUpAge != (int)TabularRatedUp.eyRUJustOut),
                                                                              sKey,
                                                                              xn1.InnerText,
                                                                              "{0}",
                                                                              vs.mvdaAge
                                                                 )
                               );
                        break;
                    // Year
                    case "Year":
                        lcs.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(xn1, true),
                                                                              sKey,
                                                                              xn1.InnerText,
                                                                              "{0}",
                                                                              vs.mvdaYear
                                                                 )
                               );
                        break;
                    // Total Net Investment Balance
                    case "TotalNetInvestmentBalance":
                        lcs.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(xn1, true),
                                                                              sKey,
                                                                              xn1.InnerText,
                                                                              "{0:C0}",
                                                                              vs.mvdaAltInvGrossBalance
                                                                 )
                               );
                        break;
                    // RDTOH Balance
                    case "RDTOHBalance":
                        lcs.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(xn1, true),
                                                                              sKey,
                                                                              xn1.InnerText,
                                                                              "{0:C0}",
                                                                              vs.mvdaAltInvRDTOHBalance
                                                                 )
                               );
                        break;
                    // Before Tax Estate Value
                    case "BeforeTaxEstateValue":
                        lcs.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(xn1, true),
                                                                              sKey,
                                                                              xn1.InnerText,
                                                                              "{0:C0}",
                                                                              vs.mvdaAltInvGrossEstate
                                                                 )
                               );
                        break;
                    // CDA Balance from Investments
                    case "CDABalanceFromInvestments":
                        lcs.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(xn1, true),
                                                                              sKey,
                                                                              xn1.InnerText,
                                                                              "{0:C0}",
                                                                              vs.mvdaAltInvCDAonInvestments
                                                                 )
                               );
                        break;
                    // CDA balance from Term Insurance
                    case "CDABalanceFromTermInsurance":
                        lcs.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(xn1, true),
                                                                              sKey,
                                                                              xn1.InnerText,
                                                                              "{0:C0}",
                                                                              vs.mvdaAltInvCDAonTermInstead
                                                                 )
                               );
                        break;
                    // Taxable Dividend
                    case "TaxableDividend":
                        lcs.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(xn1, true),
                                                                              sKey,
                                                                              xn1.InnerText,
                                                                              "{0:C0}",
                                                                              vs.mvdaAltInvTaxableDividend
                                                                 )
                               );
                        break;
                    // Net Estate Value
                    case "NetEstateValue":
                        // The header is chosen by mviConceptCIRP, the same way as in the personal
                        // ledger. This section is shown only when that flag is 1, so the visible
                        // header is always the second Concept.
                        lcs.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(xn1, true),
                                                                              sKey,
                                                                              xn1.SelectNodes("Concept")[(int)vs.mviConceptCIRP].InnerText, // Conditional - Cellheader depends on conceptCIPR
                                                                              "{0:C0}",
                                                                              vs.mvdaAltInvNetBalance
                                                                 )
                               );
                        break;
                    default:
                        // Any column outside the Ledger2 set ends the whole corporate section
                        // here, even though Ledger1 has already been written and appended.
                        throw new Exception("MainCPRS_AlternativeInvestment - Unknown column ID.");
                } // switch
            } // foreach

            // Write the ledger
            Ledger.WriteLedger(data, xnaLedger[0], xnl, lcs, ldsMain);
            // The second filled ledger is appended after the first one and after Footnote1's
            // original position among the section's children.
            xnaOutput[0].AppendChild(xnaLedger[0]);

            // Ledger Footnote
            xnLedger = xnaOutput[0].SelectSingleNode("Footnote2");
            Node.SetDisplayFlag(xnLedger, true);

            #endregion // second ledger

            return xnaOutput;

        } // MainCPRS_AlternativeInvestment

        #endregion // CPRS Alternative Investment


        #region Graph

        /// <summary>
        /// Builds the graph section, which is shown when either concept flag is 1. It clones the
        /// template and picks the title variant by the corporate flag. Only when the section is
        /// shown does it render the graph and add it to the report's image list.
        /// </summary>
        public static XmlNode[] MainPRS_Graph(ReportData<ParameterHelper, ManagedVar> data, XmlNode xn)
        {
            ParameterHelper ps = data.AppParams;
            ManagedVar vs = data.AppData;
            XmlNode stbl = data.StringTable;

            // deep-copy report section
            XmlNode[] xnaOutput = new XmlNode[1];
            XmlNode xnTitle;
            // Either concept enables the graph. When neither flag is 1 the section is hidden and
            // no image is created.
            bool fDisplay =
                vs.mviConceptPIRP == 1 ||
                vs.mviConceptCIRP == 1;

            xnaOutput[0] = xn.Clone();

            Node.SetDisplayFlag(xnaOutput[0], fDisplay);

            // Title
            xnTitle = xnaOutput[0].SelectSingleNode("Title").SelectNodes("Concept")[(int)vs.mviConceptCIRP];
            // Concept[mviConceptCIRP] picks the second title when the corporate flag is 1 and the
            // first when it is 0. The title is chosen and flagged visible even when the whole
            // section is hidden.
            Node.SetDisplayFlag(xnTitle, true);

            // CreatePRSGraph receives the original template xn rather than the clone, and the
            // image is stored under the key PRSGraph. Skipping it for a hidden section keeps the
            // image list limited to sections that appear.
            if (fDisplay)
                // images must be added in the order they will appear on the report!
                data.ImageList.AddImage("PRSGraph", CreatePRSGraph(data, xn));

            return xnaOutput;

        } // MainPRS_Graph
        #endregion

    } // NSRuntime class

} // NSDynamic namespace
