/*
 * Builds report sections that compare life insurance with an alternative investment, and
 * estate-value (PET) comparisons, by cloning a template XML node and filling it from the shared
 * ReportData. Each method reads ManagedVar arrays at a chosen year, fills the template's
 * string.Format placeholders, and sets display flags from the concept switches mviConceptCIRP,
 * mviConceptEBC, mviConceptPIRP and mviConceptEBP. Each method returns a one-element replacement
 * array. The graph methods gather five values and a locale-specific ChartDirector number format,
 * and pass them to CreateAltInvCompGraph. The ledger methods build one LedgerColumn per template
 * Col node, then call Ledger.WriteLedger to fill a cloned Ledger node that is appended to the
 * replacement.
 */
namespace NSDynamic
{
    using System;
    using System.Collections.Generic;
    using ChartDirector;
    using Managed;
    using NSCommon;
    using NSOutput;
    using NSXmlServices;
    using Statistics;
    using System.Xml;

    public static partial class NSRuntime
    {
        /// <summary>
        /// Builds the second graph for alternative 1. Its values are the alternative-investment
        /// deposit-solve figures set against the accumulated premium at the comparison year.
        /// </summary>
        public static XmlNode[] MainAltInvCompAlt1Graph2(
            ReportData<ParameterHelper, ManagedVar> data, XmlNode xn)
        {
            ParameterHelper parameter = data.AppParams;
            ManagedVar additional = data.AppData;
            XmlNode st = data.StringTable;
            XmlNode[] replacements = new XmlNode[1];
            {
                XmlNode baseNode, tmpNode;
                // The bar order is fixed: elements 2, 3, 1 and 0 of the deposit-solve array, then
                // the accumulated premium at mviComparisonYear. The array therefore needs at least
                // four entries, and the comparison year must be a valid index into the premium
                // array.
                double[] graphValues = new double[]
                {
                    additional.mvdaAltInvDepositSolveAlt1[2],
                    additional.mvdaAltInvDepositSolveAlt1[3],
                    additional.mvdaAltInvDepositSolveAlt1[1],
                    additional.mvdaAltInvDepositSolveAlt1[0],
                    additional.mvdaAccumulatedAnnualPremiumAlt1[additional.mviComparisonYear]
                };
                // Uses ChartDirector's {value|...} syntax. English puts the dollar sign first and
                // uses comma thousands and period decimals. Other languages use a space for
                // thousands, a comma for decimals and a trailing " $". For example, 12345 shows as
                // $12,345 or 12 345 $.
                string cellNumberFormat = additional.mvoReportLanguage == ReportLanguage.English ? "${value|0,.}" : "{value|0 ,} $";  
                // All later edits apply to this clone, so the template node xn is left as it was.
                replacements[0] = xn.Clone(); 
                Node.SetDisplayFlag(replacements[0], true);
                // The Title must hold at least two Concept children. Index 1 is used when CIRP or
                // EBC is on, and index 0 otherwise. A missing child makes Item return null, and
                // the InnerXml read below then throws.
                if (additional.mviConceptCIRP == 1 || additional.mviConceptEBC == 1)
                {
                    baseNode = replacements[0].SelectSingleNode("Title").SelectNodes("Concept").Item(1);
                    tmpNode = baseNode;
                }
                else
                {
                    baseNode = replacements[0].SelectSingleNode("Title").SelectNodes("Concept").Item(0);
                    tmpNode = baseNode;
                }
                // string.Format is called with no arguments. It turns doubled braces into single
                // ones, and it throws FormatException if the Concept text contains an argument
                // placeholder such as {0}.
                string fundLabel = string.Format(tmpNode.InnerXml);
                // Only the chosen Concept is flagged for display here. The other one keeps
                // whatever flag the template gave it.
                Node.SetDisplayFlag(tmpNode, true);
                baseNode = replacements[0].SelectSingleNode("Graph");
                // The chart is rendered at 720 by 300, and its output replaces the Graph node's
                // inner XML.
                baseNode.InnerXml = CreateAltInvCompGraph(data, xn, graphValues, fundLabel, cellNumberFormat, 720, 300);
                Node.SetDisplayFlag(baseNode, true);
            }
            return replacements;
        }

        /// <summary>
        /// Builds the text page for alternative 2. The whole section is shown only when the module
        /// name is "ZENRAVEX" and mvoCCAltInvCompAlt2YN is 1, but its content is filled either way.
        /// </summary>
        public static XmlNode[] MainAltInvCompAlt2(ReportData<ParameterHelper, ManagedVar> data, XmlNode xn)
        {
            // Typing the data is for convenient reference and type checking.
            ParameterHelper parameter = data.AppParams;
            ManagedVar additional = data.AppData;
            XmlNode st = data.StringTable;

            // Create target xml replacement node(s)
            XmlNode[] replacements = new XmlNode[1];
            {
                replacements[0] = xn.Clone();
                Node.SetDisplayFlag(replacements[0], additional.mzModuleName == "ZENRAVEX"
                    && additional.mvoCCAltInvCompAlt2YN == 1);
                XmlNode baseNode = replacements[0].SelectSingleNode("PageTitle");
                Node.SetDisplayFlag(baseNode, true);
                baseNode = replacements[0].SelectSingleNode("Headnotes");
                // The Headnotes placeholder {0} receives the comparison age.
                baseNode.InnerXml = string.Format(baseNode.InnerXml, additional.mviComparisonAge);
                // Every TextRow under LifeInsValues must carry an id attribute. Without one,
                // Attributes["id"] returns null and the switch throws.
                XmlNodeList lifeInsRows = replacements[0].SelectNodes("LifeInsValues/TextRow");
                foreach (XmlNode tn in lifeInsRows)
                {
                    switch (tn.Attributes["id"].Value)
                    {
                        case "r1":
                            Node.SetDisplayFlag(tn, true);
                            // Argument {0} is an asterisk marker, shown when PIRP or CIRP is on.
                            // This is the same condition that shows Footnote2 below, so the marker
                            // and its footnote appear together. Argument {1} is the label taken
                            // from the string table: the shareholders' net amount for CIRP or EBC,
                            // otherwise the net estate value.
                            tn.InnerXml = string.Format(tn.InnerXml,
                              additional.mviConceptPIRP == 1 || additional.mviConceptCIRP == 1 ? "  *" : "",
                              additional.mviConceptCIRP == 1 || additional.mviConceptEBC == 1
                              ? st.SelectSingleNode("ST_NetAmountToShareholders").InnerXml
                              : st.SelectSingleNode("ST_NetEstateValue").InnerXml);
                                break;
                        case "r2":
                                Node.SetDisplayFlag(tn, true);
                                // All three values are read at mviComparisonYear. The Alt2 IRR
                                // array holds percentage points, as its percent-suffixed graph
                                // format in MainAltInvCompAlt2Graph1 shows. Dividing by 100 turns,
                                // for example, 5.25 into 0.0525 for the template's {0}
                                // placeholder.
                                tn.InnerXml = string.Format(tn.InnerXml,
                                    additional.mvdaIRR_EstateNetOfBankLoanAlt2[additional.mviComparisonYear] / 100.0,
                                    additional.mvdaAccumulatedAnnualPremiumAlt2[additional.mviComparisonYear],
                                    additional.mvdaEstateNetOfBankLoanAlt2[additional.mviComparisonYear]);
                                break;
                            // Rows other than r1 and r2 are hidden and left unformatted.
                            default:
                                Node.SetDisplayFlag(tn, false);
                                break;
                        }
                }
                baseNode = replacements[0].SelectSingleNode("Footnote");
                // The footnote's inner XML is replaced by the UL or WL child's content. This
                // removes both children, so only the chosen text remains.
                if (additional.mvoBaseProduct == (int)Product.UL)
                    baseNode.InnerXml = baseNode.SelectSingleNode("UL").InnerXml;
                else
                    baseNode.InnerXml = baseNode.SelectSingleNode("WL").InnerXml;
                baseNode = replacements[0].SelectSingleNode("Footnote2");
                // Footnote2 follows the same PIRP-or-CIRP condition that adds the asterisk to row
                // r1.
                Node.SetDisplayFlag(baseNode, additional.mviConceptPIRP == 1 || additional.mviConceptCIRP == 1);
            }
            return replacements;
        }

        /// <summary>
        /// Builds the first graph for alternative 2. It shows the alternative-investment rate-solve
        /// figures against the life-insurance IRR at the comparison year.
        /// </summary>
        public static XmlNode[] MainAltInvCompAlt2Graph1(
            ReportData<ParameterHelper, ManagedVar> data, XmlNode xn)
        {
            ParameterHelper parameter = data.AppParams;
            ManagedVar additional = data.AppData;
            XmlNode st = data.StringTable;
            XmlNode[] replacements = new XmlNode[1];
            {
                XmlNode baseNode, tmpNode;
                // The order matches the other graphs: elements 2, 3, 1 and 0 of the rate-solve
                // array, then the IRR at mviComparisonYear as the fifth bar.
                double[] graphValues = 
                {
                    additional.mvdaAltInvRateSolveAlt2[2],
                    additional.mvdaAltInvRateSolveAlt2[3],
                    additional.mvdaAltInvRateSolveAlt2[1],
                    additional.mvdaAltInvRateSolveAlt2[0],
                    additional.mvdaIRR_EstateNetOfBankLoanAlt2[additional.mviComparisonYear]
                };
                // Percent format with two decimals. English uses comma thousands and a period
                // decimal with no space before %. Other languages use a comma decimal and " %", so
                // 6.5 shows as 6.50% or 6,50 %.
                string cellNumberFormat = additional.mvoReportLanguage == ReportLanguage.English ? "{value|2,.}%" : "{value|2 ,} %";
                replacements[0] = xn.Clone(); 
                Node.SetDisplayFlag(replacements[0], true);
                // The Concept title is chosen the same way as in the other graphs: index 1 for
                // CIRP or EBC, index 0 otherwise.
                if (additional.mviConceptCIRP == 1 || additional.mviConceptEBC == 1)
                {
                    baseNode = replacements[0].SelectSingleNode("Title").SelectNodes("Concept").Item(1);
                    tmpNode = baseNode;
                }
                else
                {
                    baseNode = replacements[0].SelectSingleNode("Title").SelectNodes("Concept").Item(0);
                    tmpNode = baseNode;
                }
                string fundLabel = string.Format(tmpNode.InnerXml);
                Node.SetDisplayFlag(tmpNode, true);
                baseNode = replacements[0].SelectSingleNode("Graph");
                baseNode.InnerXml = CreateAltInvCompGraph(data, xn, graphValues, fundLabel, cellNumberFormat, 720, 300);
                Node.SetDisplayFlag(baseNode, true);
            }
            return replacements;
        }

        /// <summary>
        /// Builds the second graph for alternative 2. It mirrors MainAltInvCompAlt1Graph2 but reads
        /// the Alt2 deposit-solve and accumulated-premium arrays.
        /// </summary>
        public static XmlNode[] MainAltInvCompAlt2Graph2(
            ReportData<ParameterHelper, ManagedVar> data, XmlNode xn)
        {
            ParameterHelper parameter = data.AppParams;
            ManagedVar additional = data.AppData;
            XmlNode st = data.StringTable;
            XmlNode[] replacements = new XmlNode[1];
            {
                XmlNode baseNode, tmpNode;
                // Elements 2, 3, 1 and 0 of the Alt2 deposit-solve array come first, and the
                // accumulated premium at mviComparisonYear is the fifth bar.
                double[] graphValues = new double[]
                {
                    additional.mvdaAltInvDepositSolveAlt2[2],
                    additional.mvdaAltInvDepositSolveAlt2[3],
                    additional.mvdaAltInvDepositSolveAlt2[1],
                    additional.mvdaAltInvDepositSolveAlt2[0],
                    additional.mvdaAccumulatedAnnualPremiumAlt2[additional.mviComparisonYear]
                };
                string cellNumberFormat = additional.mvoReportLanguage == ReportLanguage.English ? "${value|0,.}" : "{value|0 ,} $";               
                replacements[0] = xn.Clone(); // Clone to prepare the Replacement(s).
                Node.SetDisplayFlag(replacements[0], true);
                if (additional.mviConceptCIRP == 1 || additional.mviConceptEBC == 1)
                {
                    baseNode = replacements[0].SelectSingleNode("Title").SelectNodes("Concept").Item(1);
                    tmpNode = baseNode;
                }
                else
                {
                    baseNode = replacements[0].SelectSingleNode("Title").SelectNodes("Concept").Item(0);
                    tmpNode = baseNode;
                }
                // As in the other graphs, a Concept text containing an argument placeholder makes
                // this argument-less string.Format throw.
                string fundLabel = string.Format(tmpNode.InnerXml);
                Node.SetDisplayFlag(tmpNode, true);
                baseNode = replacements[0].SelectSingleNode("Graph");
                baseNode.InnerXml = CreateAltInvCompGraph(data, xn, graphValues, fundLabel, cellNumberFormat, 720, 300);
                Node.SetDisplayFlag(baseNode, true);
            }
            return replacements;
        }

        /// <summary>
        /// Builds the comparison value summary. It fills the assumption rows, the title, two IRR
        /// lines and a year-by-year ledger. The whole section is shown only when EBP or EBC is on.
        /// </summary>
        public static XmlNode[] MainPET_ComparisonValSummary(
            ReportData<ParameterHelper, ManagedVar> data, XmlNode xn)
        {
            //// Typing the data is for convenient reference and type checking.
            ParameterHelper parameter = data.AppParams;
            ManagedVar additional = data.AppData;
            XmlNode st = data.StringTable;
            XmlNode[] replacements = new XmlNode[1]; 
            {                
                replacements[0] = xn.Clone(); //// Clone to prepare the Replacement(s).
                Node.SetDisplayFlag(replacements[0], additional.mviConceptEBP == 1 || additional.mviConceptEBC == 1);
                // Rows are chosen by id. rPET rows display only under EBP, and rCPET rows only
                // under EBC. Any other id is hidden.
                XmlNodeList assumptionRows = replacements[0].SelectNodes("Assumptions/TextRow");
                foreach (XmlNode tn in assumptionRows)
                {
                    switch (tn.Attributes["id"].Value)
                    {
                        case "rPET1":
                            Node.SetDisplayFlag(tn, additional.mviConceptEBP == 1);
                            // The tax-rate argument is either the custom string, when
                            // mvoMarginalTaxRateCustomYN is 1, or the rate with two decimals plus
                            // a percent sign. For example, 45.5 gives "45.50%" in English and
                            // "45.50 %" otherwise.
                            tn.InnerXml = string.Format(tn.InnerXml,
                                additional.mvdInitialDB,
                                additional.mvoMarginalTaxRateCustomYN == 1 ? additional.mvzCustomString
                                : String.Format("{0:F2}", additional.mvdTaxRate) + (additional.mvoReportLanguage == ReportLanguage.English ? "%" : " %"));
                            break;
                        case "rPET2":
                            Node.SetDisplayFlag(tn, additional.mviConceptEBP == 1);
                            tn.InnerXml = string.Format(tn.InnerXml,
                                additional.mviLifeExpectancy,
                                additional.mvdPersDividendRate);
                            break;
                        case "rCPET1":
                            Node.SetDisplayFlag(tn, additional.mviConceptEBC == 1);
                            // The corporate tax rate is passed as a raw double, so its formatting
                            // comes from the row's own placeholder.
                            tn.InnerXml = string.Format(tn.InnerXml,
                                additional.mvdInitialDB,
                                additional.mvdCorporateTaxRate);
                            break;
                        case "rCPET2":
                            Node.SetDisplayFlag(tn, additional.mviConceptEBC == 1);
                            tn.InnerXml = string.Format(tn.InnerXml,
                                additional.mviLifeExpectancy,
                                additional.mvdPersDividendRate);
                            break;
                        default:
                            Node.SetDisplayFlag(tn, false);
                            break;
                    }
                }
                XmlNode baseNode = replacements[0].SelectSingleNode("Title");
                Node.SetDisplayFlag(baseNode, true);
                // For UL the title's {0} is filled with mvdRate. For WL the WL text is copied as
                // it stands. Either way, the UL and WL children are replaced by the chosen text.
                if (additional.mvoBaseProduct == (int)Product.UL)
                    baseNode.InnerXml = string.Format(baseNode.SelectSingleNode("UL").InnerXml, additional.mvdRate);
                else
                    baseNode.InnerXml = baseNode.SelectSingleNode("WL").InnerXml;
                baseNode = replacements[0].SelectSingleNode("IRR_LifeInsurance");
                Node.SetDisplayFlag(baseNode, additional.mviConceptEBP == 1);
               
                // Under the "ZENRAVEX" module the comparison age and year are used. Otherwise the
                // life-expectancy age and year are used. The year indexes both IRR arrays below,
                // so it must be within their bounds.
                short age = additional.mzModuleName == "ZENRAVEX" ? additional.mviComparisonAge : additional.mviLifeExpectancy;
                short year = additional.mzModuleName == "ZENRAVEX" ? additional.mviComparisonYear : additional.mviLifeExpectancyYear;
                baseNode.InnerXml = string.Format(baseNode.InnerXml,
                    age, additional.mvdaIRR_EstateNetOfBankLoan[year]);
                // Both IRR lines display only under EBP. They use the same age and year, so the
                // insurance and alternative figures refer to the same point in time.
                baseNode = replacements[0].SelectSingleNode("IRR_AltInv");
                Node.SetDisplayFlag(baseNode, additional.mviConceptEBP == 1);
                baseNode.InnerXml = string.Format(baseNode.InnerXml,
                    age, additional.mvdaAltInvIRR[year]);

                baseNode = replacements[0].SelectSingleNode("Ledger");
                XmlNode[] ledger = new XmlNode[1]; // Create target xml replacement node(s)
                // The span attributes are set on the Ledger node before it is cloned, so the copy
                // carries them. The two values add up to 7 in both branches: 4 and 3 under EBP, 5
                // and 2 otherwise.
                if (additional.mviConceptEBP == 1)
                {
                    Node.SetAttribute<int>(baseNode, "span1", 4);
                    Node.SetAttribute<int>(baseNode, "span2", 3);
                }
                else
                {
                    Node.SetAttribute<int>(baseNode, "span1", 5);
                    Node.SetAttribute<int>(baseNode, "span2", 2);
                }
                // The filled copy is appended to the replacement further down. The Ledger node it
                // was cloned from stays in the replacement as a child.
                ledger[0] = baseNode.Clone(); // Clone to prepare the Replacement(s).
                Node.SetDisplayFlag(ledger[0], true);
                // The LedgerColumn list is built in the same order as these Col nodes, and both
                // are passed to WriteLedger together.
                XmlNodeList ledgerCols = ledger[0].SelectNodes("Col");
                List<LedgerColumn<ParameterHelper, ManagedVar>> lc = 
                    new List<LedgerColumn<ParameterHelper, ManagedVar>>(ledgerCols.Count);
                // The ledger durations are computed once here, with mAge100 as an argument, and
                // passed to WriteLedger unchanged.
                List<LedgerDuration> ld = SetLedgerDurations(data, 1, additional.mAge100, 0);
                String id;
                // Each Col id must match a case below. An unknown id throws, so a new template
                // column needs a new case here. SetDisplayFlag's return value becomes each
                // column's first constructor argument, so hidden columns are still added to the
                // list.
                foreach (XmlNode tn in ledgerCols)
                {
                    switch (id = tn.Attributes["id"].Value)
                    {
                        case "Age":

                            // Using inner text for report title; editing the html file using ledgerCols[i].InnerXml;
                            lc.Add(new LedgerColumn<ParameterHelper, ManagedVar>
                                (Node.SetDisplayFlag(tn, additional.mvoCovType == 0 && !(additional.mvoRatedUpAge == 1)), id, tn.InnerText, "{0}",
                                additional.mvdaAge));
                            break;
                        case "Year":
                            lc.Add(new LedgerColumn<ParameterHelper, ManagedVar>
                                (Node.SetDisplayFlag(tn, true), id, tn.InnerText, "{0}", additional.mvdaYear));
                            break;
                        case "YearlyPremiumDeposit":
                            lc.Add(new LedgerColumn<ParameterHelper, ManagedVar>
                                (Node.SetDisplayFlag(tn, true), id, tn.InnerText, "{0:C}",
                                additional.mvdaAnnualDepositC));
                            break;
                        case "CashSurrenderValue":
                            lc.Add(new LedgerColumn<ParameterHelper, ManagedVar>
                                (Node.SetDisplayFlag(tn, true), id, tn.SelectNodes("Product").Item(additional.mvoBaseProduct).InnerText, "{0:C0}",
                                additional.mvdaCashValueC));
                            break;
                        case "TotalDeathBenefit":
                            lc.Add(new LedgerColumn<ParameterHelper, ManagedVar>
                                (Node.SetDisplayFlag(tn, additional.mviConceptEBC == 1), id, tn.InnerText, "{0:C0}",
                                additional.mvdaTotalDeathBenefitC));
                            break;
                        case "CDACredit":
                            lc.Add(new LedgerColumn<ParameterHelper, ManagedVar>
                                (Node.SetDisplayFlag(tn, additional.mviConceptEBC == 1), id, tn.InnerText, "{0:C0}",
                                additional.mvdaCDACredit));
                            break;
                        case "NetEstateValue":
                            lc.Add(new LedgerColumn<ParameterHelper, ManagedVar>
                                (Node.SetDisplayFlag(tn, true), id, tn.SelectNodes("Concept").Item(additional.mviConceptEBC).InnerText, "{0:C0}",
                                additional.mvdaEstateNetOfBankLoan));
                            break;
                        case "IRRNetEstateValue":
                            lc.Add(new LedgerColumn<ParameterHelper, ManagedVar>
                                (Node.SetDisplayFlag(tn, additional.mviConceptEBP == 1), id, tn.InnerText, "{0:N2} %",
                                additional.mvdaIRR_EstateNetOfBankLoan));
                            break;
                        case "altinvAnnualDeposit":
                            lc.Add(new LedgerColumn<ParameterHelper, ManagedVar>
                                (Node.SetDisplayFlag(tn, true), id, tn.InnerText, "{0:C}",
                                additional.mvdaAltInvAnnualDeposit));
                            break;
                        case "altinvNetEstateValue":
                            lc.Add(new LedgerColumn<ParameterHelper, ManagedVar>
                                (Node.SetDisplayFlag(tn, true), id, tn.SelectNodes("Concept").Item(additional.mviConceptEBC).InnerText, "{0:C0}",
                                additional.mvdaAltInvNetBalance));
                            break;
                        case "altinvIRRNetEstateValue":
                            lc.Add(new LedgerColumn<ParameterHelper, ManagedVar>
                                (Node.SetDisplayFlag(tn, additional.mviConceptEBP == 1), id, tn.InnerText, "{0:N2} %",
                                additional.mvdaAltInvIRR));
                            break;
                        default:
                            // Reached for any Col id not listed above. It stops report generation
                            // rather than skipping the column.
                            throw new Exception("MainPET_ComparisonValSummary - Unknown column ID.");
                    }
                }
                // WriteLedger fills the cloned Ledger node from the Col nodes, the column
                // definitions and the durations, before the copy is attached to the section.
                Ledger.WriteLedger(data, ledger[0], ledgerCols, lc, ld, null);
                replacements[0].AppendChild(ledger[0]);
                // In this section Footnote1 is always shown and Footnote2 is always hidden,
                // whatever the concept flags.
                baseNode = replacements[0].SelectSingleNode("Footnote1");
                Node.SetDisplayFlag(baseNode, true);
                baseNode = replacements[0].SelectSingleNode("Footnote2");
                Node.SetDisplayFlag(baseNode, false);
            }
            return replacements;
        }

        /// <summary>
        /// Builds the alternative-investment assumptions block. Its rows pair an allocation with a
        /// return taken from the same index of mvdaAltInvAlloc and mvdaAltInvReturn. The block is
        /// shown when EBP or EBC is on.
        /// </summary>
        public static XmlNode[] MainPET_AlternativeInvestmentAssumptions(
                   ReportData<ParameterHelper, ManagedVar> data, XmlNode xn)
        {
            //// Typing the data is for convenient reference and type checking.
            ParameterHelper parameter = data.AppParams;
            ManagedVar additional = data.AppData;
            XmlNode st = data.StringTable;
            XmlNode[] replacements = new XmlNode[1];
            {          
                replacements[0] = xn.Clone(); //// Clone to prepare the Replacement(s).
                Node.SetDisplayFlag(replacements[0], additional.mviConceptEBP == 1 || additional.mviConceptEBC == 1);
                // Unlike the summary, the TextRow nodes are direct children of the section. Each
                // one still needs an id attribute.
                XmlNodeList assumptionRows = replacements[0].SelectNodes("TextRow");

                foreach (XmlNode tn in assumptionRows)
                {
                    switch (tn.Attributes["id"].Value)
                    {
                        case "rPET1":
                            Node.SetDisplayFlag(tn, additional.mviConceptEBP == 1);
                            // Argument {0} is the same tax-rate text built in the comparison
                            // summary. It is followed by the allocation and return at index 0.
                            tn.InnerXml = string.Format(tn.InnerXml,
                                additional.mvoMarginalTaxRateCustomYN == 1 ? additional.mvzCustomString
                                : String.Format("{0:F2}", additional.mvdTaxRate) + (additional.mvoReportLanguage == ReportLanguage.English ? "%" : " %"),
                                additional.mvdaAltInvAlloc[0],
                                additional.mvdaAltInvReturn[0]);
                            break;
                        case "rPET2":
                            Node.SetDisplayFlag(tn, additional.mviConceptEBP == 1);
                            // The second personal row pairs the dividend rate with the allocation
                            // and return at index 1. The rCPET rows below use the same indexes
                            // under EBC.
                            tn.InnerXml = string.Format(tn.InnerXml,
                                additional.mvdPersDividendRate,
                                additional.mvdaAltInvAlloc[1],
                                additional.mvdaAltInvReturn[1]);
                            break;
                        case "rCPET1":
                            Node.SetDisplayFlag(tn, additional.mviConceptEBC == 1);
                            // Under EBC the first row starts with the raw corporate tax rate
                            // instead of the personal tax-rate text.
                            tn.InnerXml = string.Format(tn.InnerXml,
                                additional.mvdCorporateTaxRate,
                                additional.mvdaAltInvAlloc[0],
                                additional.mvdaAltInvReturn[0]);
                            break;
                        case "rCPET2":
                            Node.SetDisplayFlag(tn, additional.mviConceptEBC == 1);
                            tn.InnerXml = string.Format(tn.InnerXml,
                                additional.mvdPersDividendRate,
                                additional.mvdaAltInvAlloc[1],
                                additional.mvdaAltInvReturn[1]);
                            break;
                        // Rows r3 and r4 are always shown. Note the index order: r3 reads index 3
                        // and r4 reads index 2 of both arrays.
                        case "r3":
                            Node.SetDisplayFlag(tn, true);
                            tn.InnerXml = string.Format(tn.InnerXml,
                                additional.mvdaAltInvAlloc[3],
                                additional.mvdaAltInvReturn[3]);
                            break;
                        case "r4":
                            Node.SetDisplayFlag(tn, true);
                            tn.InnerXml = string.Format(tn.InnerXml,
                                additional.mvdaAltInvAlloc[2],
                                additional.mvdaAltInvReturn[2]);
                            break;
                        default:
                            Node.SetDisplayFlag(tn, false);
                            break;
                    }
                }
            }
            return replacements;
        }

      /// <summary>
      /// Builds the year-by-year ledger of the alternative investment, shown only under EBP. Its
      /// columns cover deposits, taxable growth and the tax on it, the non-deferred balance,
      /// deferred gains with their taxes and balance, and net estate value.
      /// </summary>
      public static XmlNode[] MainPET_AlternativeInvestment(
                    ReportData<ParameterHelper, ManagedVar> data, XmlNode xn)
        {
            //// Typing the data is for convenient reference and type checking.
            ParameterHelper parameter = data.AppParams;
            ManagedVar additional = data.AppData;
            XmlNode st = data.StringTable;
            XmlNode[] replacements = new XmlNode[1];
            {
                XmlNode baseNode;
                replacements[0] = xn.Clone(); //// Clone to prepare the Replacement(s).
                Node.SetDisplayFlag(replacements[0], additional.mviConceptEBP == 1);
                baseNode = replacements[0].SelectSingleNode("Title");
                Node.SetDisplayFlag(baseNode, true);
                // The title's {0} receives mvdRate.
                baseNode.InnerXml = string.Format(baseNode.InnerXml, additional.mvdRate);
                // This Ledger node is cloned without setting span attributes, so the copy keeps
                // whatever the template holds.
                baseNode = replacements[0].SelectSingleNode("Ledger");
                XmlNode[] ledger = new XmlNode[1]; // Create target xml replacement node(s)
                ledger[0] = baseNode.Clone(); //// Clone to prepare the Replacement(s).
                Node.SetDisplayFlag(ledger[0], true);
                XmlNodeList ledgerCols = ledger[0].SelectNodes("Col");
                List<LedgerColumn<ParameterHelper, ManagedVar>> lc =
                    new List<LedgerColumn<ParameterHelper, ManagedVar>>(ledgerCols.Count);
                // Durations use the same arguments as the comparison summary ledger, so both
                // ledgers cover the same range of years.
                List<LedgerDuration> ld = SetLedgerDurations(data, 1, additional.mAge100, 0);
                String id;
                // As in the summary ledger, each Col id must match a case here, or the default
                // case throws.
                foreach (XmlNode tn in ledgerCols)
                {
                    switch (id = tn.Attributes["id"].Value)
                    {
                        case "Age":

                            // Using inner text for report title; editing the html file using ledgerCols[i].InnerXml;
                            lc.Add(new LedgerColumn<ParameterHelper, ManagedVar>
                                (Node.SetDisplayFlag(tn, additional.mvoCovType == 0 && !(additional.mvoRatedUpAge == 1)), id, tn.InnerText, "{0}",
                                additional.mvdaAge));
                            break;
                        case "Year":
                            lc.Add(new LedgerColumn<ParameterHelper, ManagedVar>
                                (Node.SetDisplayFlag(tn, true), id, tn.InnerText, "{0}", additional.mvdaYear));
                            break;
                        case "AnnualDeposit":
                            lc.Add(new LedgerColumn<ParameterHelper, ManagedVar>
                                (Node.SetDisplayFlag(tn, true), id, tn.InnerText, "{0:C}",
                                additional.mvdaAltInvAnnualDeposit));
                            break;
                        case "InterestDividendsRealizedGains_AnnualTaxableGrowth":
                            lc.Add(new LedgerColumn<ParameterHelper, ManagedVar>
                                (Node.SetDisplayFlag(tn, true), id, tn.InnerText, "{0:C0}",
                                additional.mvdaAltInvInterest));
                            break;
                        case "InterestDividendsRealizedGains_AnnualTaxPayable":
                            lc.Add(new LedgerColumn<ParameterHelper, ManagedVar>
                                (Node.SetDisplayFlag(tn, true), id, tn.InnerText, "{0:C0}",
                                additional.mvdaAltInvAnnualTax));
                            break;
                        case "InterestDividendsRealizedGains_NetInvestmentBalance":
                            lc.Add(new LedgerColumn<ParameterHelper, ManagedVar>
                                (Node.SetDisplayFlag(tn, true), id, tn.InnerText, "{0:C0}",
                                additional.mvdaAltInvNonDefBalance));
                            break;
                        case "DeferredGains_CumulativeDeferredGrowth":
                            lc.Add(new LedgerColumn<ParameterHelper, ManagedVar>
                                (Node.SetDisplayFlag(tn, true), id, tn.InnerText, "{0:C0}",
                                additional.mvdaAltInvDeferredCapGainsGrowth));
                            break;
                        case "DeferredGains_CumulativeDeferredTaxes":
                            lc.Add(new LedgerColumn<ParameterHelper, ManagedVar>
                                (Node.SetDisplayFlag(tn, true), id, tn.InnerText, "{0:C0}",
                                additional.mvdaAltInvTaxOnDeferredCapGains));
                            break;
                        case "DeferredGains_DeferredGainsBalance":
                            lc.Add(new LedgerColumn<ParameterHelper, ManagedVar>
                                (Node.SetDisplayFlag(tn, true), id, tn.InnerText, "{0:C0}",
                                additional.mvdaAltInvDefCapGainBal));
                            break;
                        case "DeferredGains_NetEstateValue":
                            // The heading is chosen by mviConceptEBC from the Concept children, as
                            // in the summary ledger. The values come from the alternative
                            // investment's net balance.
                            lc.Add(new LedgerColumn<ParameterHelper, ManagedVar>
                                (Node.SetDisplayFlag(tn, true), id, tn.SelectNodes("Concept").Item(additional.mviConceptEBC).InnerText, "{0:C0}",
                                additional.mvdaAltInvNetBalance));
                            break;
                        default:
                            throw new Exception("MainPET_ComparisonValSummary - Unknown column ID.");
                    }
                }
                // The ledger is filled and then appended after the template Ledger child, in the
                // same order as the comparison summary.
                Ledger.WriteLedger(data, ledger[0], ledgerCols, lc, ld, null);
                replacements[0].AppendChild(ledger[0]);                                             
            }
            return replacements;
        }

    }
}
