/*
 * Builds three loan report pages: a retirement-benefit summary, a loan-rate comparison and a
 * maximum loan-to-cash-value comparison. Each method clones its XML template and decides whether
 * the page shows from the concept flags on data.AppData. It then fills {n} placeholders in text
 * nodes with string.Format and turns on the matching nodes. Finally it clones the template's
 * Ledger node, maps each Col id to a data array and format, and has NSOutput.Ledger.WriteLedger
 * fill the rows. The filled ledger clone is appended to the page, which is returned as a
 * one-element array.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using Managed;
using NSCommon;
using NSOutput;

namespace NSDynamic
{
	public static partial class NSRuntime
	{
		public static XmlNode[] MainPRS_SummaryRetBenAndNetEstVal(ReportData<ParameterHelper, ManagedVar> data, XmlNode xn)
		{
			// Useful references
			ParameterHelper AP = data.AppParams;
			ManagedVar AD = data.AppData;
			XmlNode ST = data.StringTable;

			// The page is built on a clone, so the caller's template node xn is never edited and
			// can be reused for the next call.
			XmlNode[] retVal = new XmlNode[1];
			retVal[0] = xn.Clone();

			// headers
			Node.SetDisplayFlag(retVal[0], (AD.mviConceptPIRP == 1 || AD.mviConceptCIRP == 1) && AD.mvoCCSummaryPageYN == 1);

			// assumptions section
			XmlNode node;
			// Each assumption row's InnerXml holds string.Format placeholders, so a literal brace
			// in the template would make string.Format throw FormatException.
			XmlNodeList nodes = retVal[0].SelectNodes("Assumptions/TextRow");
            foreach (XmlNode r in nodes)
            {
                switch (r.Attributes["id"].Value)
                {
                    case "rPRS1":
                        Node.SetDisplayFlag(r, true);
                        // The second value is the loan start year added to mX_ESage less one. For
                        // example, start year 10 with mX_ESage 45 gives 54.
                        r.InnerXml = string.Format(r.InnerXml, AD.mvdaAnnualDepositC[1], AD.mviLoanStartYear + AD.mX_ESage - 1);
                        break;
                    case "rPRS2":
                        Node.SetDisplayFlag(r, true);
                        // Counts loan years inclusively: a loan from year 10 to year 29 gives 29 -
                        // 10 + 1 = 20.
                        r.InnerXml = string.Format(r.InnerXml, AD.mvdPVDiscountRate, AD.mviLoanEndYear - AD.mviLoanStartYear + 1);
                        break;
                    case "rPRS3":
                        Node.SetDisplayFlag(r, true);
                        // The loan amount is read at the start-year index, so mvdaLoanAmount must
                        // have an entry at mviLoanStartYear.
                        r.InnerXml = string.Format(r.InnerXml, AD.mvdaLoanAmount[AD.mviLoanStartYear], AD.mvdBankLoanRate);
                        break;
                    default:
                        // Rows with ids not listed here are hidden rather than rejected, unlike
                        // ledger columns, which throw on an unknown id.
                        Node.SetDisplayFlag(r, false);
                        break;
                }
            }

			// title/concept
			node = retVal[0].SelectSingleNode("PageTitle").SelectNodes("Concept")[AD.mviConceptCIRP];
			Node.SetDisplayFlag(node, true);

			// profit summary
			node = retVal[0].SelectSingleNode("PVRetBenefits/Title2");
			Node.SetDisplayFlag(node, true);
			node.InnerXml = string.Format(node.InnerXml, AD.mvdPVDiscountRate);

			nodes = retVal[0].SelectNodes("PVRetBenefits/TextRow");
            foreach (XmlNode r in nodes)
            {
                switch (r.Attributes["id"].Value)
                {
                    case "r1":
                        Node.SetDisplayFlag(r, true);
                        // Fills the row with text from the string table, choosing the corporate
                        // bank-loan entry when mviConceptCIRP is 1.
                        r.InnerXml = string.Format(r.InnerXml, AD.mviConceptCIRP == 1 ? ST.SelectSingleNode("ST_BankLoanCorp").InnerXml : ST.SelectSingleNode("ST_BankLoan").InnerXml);
                        break;
                    case "r2":
                        Node.SetDisplayFlag(r, true);
                        // Fills placeholders {0}, {1} and {2} with the present values of the three
                        // compared strategies.
                        r.InnerXml = string.Format(r.InnerXml, AD.mvdIR_BankLoansPV, AD.mvdIR_PolicyWDsPV, AD.mvdIR_AltInvWDsPV);
                        break;
                    default:
                        Node.SetDisplayFlag(r, false);
                        break;
                }
            }

			// title
			node = retVal[0].SelectSingleNode("Title").SelectNodes("Concept")[AD.mviConceptCIRP];
			Node.SetDisplayFlag(node, true);

			XmlNode ledger;
			XmlNode[] ledgerRetVal;
			List<LedgerDuration> durations;
			List<LedgerColumn<ParameterHelper, ManagedVar>> headers;

			// ledger
			ledger = retVal[0].SelectSingleNode("Ledger");
			ledgerRetVal = new XmlNode[1];
			// The ledger is filled on a clone so that WriteLedger never changes the Ledger
			// template inside the page.
			ledgerRetVal[0] = ledger.Clone();
			Node.SetDisplayFlag(ledgerRetVal[0], true);

			nodes = ledgerRetVal[0].SelectNodes("Col");
			headers = new List<LedgerColumn<ParameterHelper, ManagedVar>>(nodes.Count);

			// Durations start at the loan start year and run for the years from mX_ESage to life
			// expectancy. For example, 85 - 45 gives 40.
			durations = SetLedgerDurations(data, AD.mviLoanStartYear, AD.mviLifeExpectancy - AD.mX_ESage, 0);
            // Each Col node becomes one LedgerColumn, built in template order so that headers
            // lines up with nodes when both go to WriteLedger. The return value of SetDisplayFlag
            // is passed as each column's first argument.
            foreach (XmlNode n in nodes)
            {
                switch (n.Attributes["id"].Value)
                {
                    case "Age":
                        // Age is shown only when mvoCovType is 0 and mvoRatedUpAge is not 1.
                        headers.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(n, AD.mvoCovType == 0 && AD.mvoRatedUpAge != 1), n.Attributes["id"].Value, n.InnerText, "{0}", AD.mvdaAge));
                        break;
                    case "Year":
                        headers.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(n, true), n.Attributes["id"].Value, n.InnerText, "{0}", AD.mvdaYear));
                        break;
                    case "BankLoan":
                        // The header text comes from the Concept child chosen by mviConceptCIRP.
                        // If that child is missing, the indexer gives null and reading InnerText
                        // throws NullReferenceException.
                        headers.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(n, true), n.Attributes["id"].Value, n.SelectNodes("Concept")[AD.mviConceptCIRP].InnerText, "{0:C0}", AD.mvdaEstateNetOfBankLoan));
                        break;
                    case "PolicyWithdrawals":
                        // The data series depends on the concept: the CIRP net estate value when
                        // mviConceptCIRP is 1, otherwise the withdrawal estate value.
                        headers.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(n, true), n.Attributes["id"].Value, n.InnerText, "{0:C0}", (AD.mviConceptCIRP == 1) ? AD.mvdaCIRP_NetEstateValue : AD.mvdaIR_WD_EstateValue));
                        break;
                    case "AlternativeInvestmentWithdrawals":
                        headers.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(n, true), n.Attributes["id"].Value, n.InnerText, "{0:C0}", AD.mvdaAltInvNetBalance));
                        break;
                    default:
                        // An unexpected column id stops the report instead of producing a ledger
                        // with a misaligned column.
                        throw new Exception("MainPRS_SummaryRetBenAndNetEstVal - Unknown column ID.");
                }
            }

			NSOutput.Ledger.WriteLedger(data, ledgerRetVal[0], nodes, headers, durations);

			// The filled ledger clone is added as a new last child of the page, next to the
			// unfilled Ledger template.
			retVal[0].AppendChild(ledgerRetVal[0]);

			return retVal;
		}

		public static XmlNode[] MainPRS_LoanRateImpactComp(ReportData<ParameterHelper, ManagedVar> data, XmlNode xn)
		{
			// Useful references
			ParameterHelper AP = data.AppParams;
			ManagedVar AD = data.AppData;
			XmlNode ST = data.StringTable;

			XmlNode[] retVal = new XmlNode[1];
			retVal[0] = xn.Clone();

			// headers
			Node.SetDisplayFlag(retVal[0], AD.mviConceptPIRP == 1 || AD.mviConceptCIRP == 1);

			XmlNode node;

			// title
			node = retVal[0].SelectSingleNode("Title");
			Node.SetDisplayFlag(node, true);

			// 'loan at X%' for each group
			node = retVal[0].SelectSingleNode("LoanIntRateSel");
			Node.SetDisplayFlag(node, true);
			node.InnerXml = string.Format(node.InnerXml, AD.mvdBankLoanRate);

			// set column group loan interest headers
			node = retVal[0].SelectSingleNode("Header/groupSel");
			Node.SetDisplayFlag(node, true);
			node.InnerXml = string.Format(node.InnerXml, AD.mvdBankLoanRate);

			node = retVal[0].SelectSingleNode("Header/groupAlt1");
			Node.SetDisplayFlag(node, true);
			// The alternative groups are labelled one and two points above the selected rate. For
			// example, 5 gives headers for 5, 6 and 7.
			node.InnerXml = string.Format(node.InnerXml, AD.mvdBankLoanRate + 1);

			node = retVal[0].SelectSingleNode("Header/groupAlt2");
			Node.SetDisplayFlag(node, true);
			node.InnerXml = string.Format(node.InnerXml, AD.mvdBankLoanRate + 2);

			XmlNode ledger;
			XmlNode[] ledgerRetVal;
			XmlNodeList nodes;
			List<LedgerDuration> durations;
			List<LedgerColumn<ParameterHelper, ManagedVar>> headers;

			// ledger
			ledger = retVal[0].SelectSingleNode("Ledger");
			// Span attributes are set on the template before it is cloned, so the clone passed to
			// WriteLedger carries them. Each of the three rate groups spans 3 columns in both
			// branches.
			if (AD.mviConceptPIRP == 1)
			{
				Node.SetAttribute(ledger, "span1", 3);
				Node.SetAttribute(ledger, "span2", 3);
				Node.SetAttribute(ledger, "span3", 3);
			}
			else
			{
				Node.SetAttribute(ledger, "span1", 3);
				Node.SetAttribute(ledger, "span2", 3);
				Node.SetAttribute(ledger, "span3", 3);
			}
			ledgerRetVal = new XmlNode[1];
			ledgerRetVal[0] = ledger.Clone();
			Node.SetDisplayFlag(ledgerRetVal[0], true);

			nodes = ledgerRetVal[0].SelectNodes("Col");
			headers = new List<LedgerColumn<ParameterHelper, ManagedVar>>(nodes.Count);

			durations = SetLedgerDurations(data, AD.mviLoanStartYear, AD.mviLifeExpectancy - AD.mX_ESage, 0);

			// In each rate group, Amount and NetEstateValue always show. Balance shows only when
			// mvoInterestAccumulationOption is 1 and Repayment only when it is 0, so options 0 and
			// 1 each give 3 visible columns, which matches span 3.
			foreach (XmlNode n in nodes)
			{
				switch (n.Attributes["id"].Value)
				{
					case "Age": headers.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(n, AD.mvoCovType == 0 && AD.mvoRatedUpAge != 1), n.Attributes["id"].Value, n.InnerText, "{0}", AD.mvdaAge)); break;
					case "Year": headers.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(n, true), n.Attributes["id"].Value, n.InnerText, "{0}", AD.mvdaYear)); break;
					// The selected-rate group reads the base arrays, while the Alt1 and Alt2
					// groups read the XP1PC and XP2PC variants below.
					case "Sel_AnnualBankLoanAmount": headers.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(n, true), n.Attributes["id"].Value, n.InnerText, "{0:C0}", AD.mvdaLoanAmount)); break;
					case "Sel_TotalBankLoanBalance": headers.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(n, AD.mvoInterestAccumulationOption == 1), n.Attributes["id"].Value, n.InnerText, "{0:C0}", AD.mvdaLoanBalAtXPC)); break;
					case "Sel_AnnualBankLoanRepayment": headers.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(n, AD.mvoInterestAccumulationOption == 0), n.Attributes["id"].Value, n.InnerText, "{0:C0}", AD.mvdaLoanRepaymentAtXPC)); break;
					case "Sel_NetEstateValue": headers.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(n, true), n.Attributes["id"].Value, n.SelectNodes("Concept")[AD.mviConceptCIRP].InnerText, "{0:C0}", AD.mvdaEstateNetOfBankLoan)); break;
					case "Alt1_AnnualBankLoanAmount": headers.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(n, true), n.Attributes["id"].Value, n.InnerText, "{0:C0}", AD.mvdaLoanAmountAtXP1PC)); break;
					case "Alt1_TotalBankLoanBalance": headers.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(n, AD.mvoInterestAccumulationOption == 1), n.Attributes["id"].Value, n.InnerText, "{0:C0}", AD.mvdaLoanBalAtXP1PC)); break;
					case "Alt1_AnnualBankLoanRepayment": headers.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(n, AD.mvoInterestAccumulationOption == 0), n.Attributes["id"].Value, n.InnerText, "{0:C0}", AD.mvdaLoanRepaymentAtXP1PC)); break;
					case "Alt1_NetEstateValue": headers.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(n, true), n.Attributes["id"].Value, n.SelectNodes("Concept")[AD.mviConceptCIRP].InnerText, "{0:C0}", AD.mvdaEstateNetOfBankLoanAtXP1PC)); break;
					case "Alt2_AnnualBankLoanAmount": headers.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(n, true), n.Attributes["id"].Value, n.InnerText, "{0:C0}", AD.mvdaLoanAmountAtXP2PC)); break;
					case "Alt2_TotalBankLoanBalance": headers.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(n, AD.mvoInterestAccumulationOption == 1), n.Attributes["id"].Value, n.InnerText, "{0:C0}", AD.mvdaLoanBalAtXP2PC)); break;
					case "Alt2_AnnualBankLoanRepayment": headers.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(n, AD.mvoInterestAccumulationOption == 0), n.Attributes["id"].Value, n.InnerText, "{0:C0}", AD.mvdaLoanRepaymentAtXP2PC)); break;
					case "Alt2_NetEstateValue": headers.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(n, true), n.Attributes["id"].Value, n.SelectNodes("Concept")[AD.mviConceptCIRP].InnerText, "{0:C0}", AD.mvdaEstateNetOfBankLoanAtXP2PC)); break;
					// The message names this method so that an unknown id in this template can be
					// traced to it.
					default: throw new Exception("MainPRS_LoanRateImpactComp - Unknown column ID.");
				}
			}

			NSOutput.Ledger.WriteLedger(data, ledgerRetVal[0], nodes, headers, durations);

			retVal[0].AppendChild(ledgerRetVal[0]);

			// The footnote is turned on after the ledger has been appended.
			node = retVal[0].SelectSingleNode("Footnote");
			Node.SetDisplayFlag(node, true);
			return retVal;
		}

		public static XmlNode[] MainPRS_MaxLoanBalToCSVRatio(ReportData<ParameterHelper, ManagedVar> data, XmlNode xn)
		{
			// Useful references
			ParameterHelper AP = data.AppParams;
			ManagedVar AD = data.AppData;
			XmlNode ST = data.StringTable;

			XmlNode[] retVal = new XmlNode[1];
			retVal[0] = xn.Clone();

			// headers
			Node.SetDisplayFlag(retVal[0], (AD.mviConceptPIRP == 1 || AD.mviConceptCIRP == 1) && AD.mvoCCMaxLBtoCSVratioPageYN == 1);

			XmlNode node;

			// title
			node = retVal[0].SelectSingleNode("Title");
			Node.SetDisplayFlag(node, true);

			// 'loan at X%'
			node = retVal[0].SelectSingleNode("LoanIntRateSel");
			Node.SetDisplayFlag(node, true);
			node.InnerXml = string.Format(node.InnerXml, AD.mvdBankLoanRate);

			// set column group loan interest headers
			node = retVal[0].SelectSingleNode("Header/group50");
			Node.SetDisplayFlag(node, true);

			node = retVal[0].SelectSingleNode("Header/group75");
			Node.SetDisplayFlag(node, true);

			node = retVal[0].SelectSingleNode("Header/group90");
			Node.SetDisplayFlag(node, true);

			XmlNode ledger;
			XmlNode[] ledgerRetVal;
			XmlNodeList nodes;
			List<LedgerDuration> durations;
			List<LedgerColumn<ParameterHelper, ManagedVar>> headers;

			// ledger
			ledger = retVal[0].SelectSingleNode("Ledger");

			// Each ratio group holds two columns, a maximum annual loan amount and a total
			// balance, so every group spans 2 in both branches.
			if (AD.mviConceptPIRP == 1)
			{
				Node.SetAttribute(ledger, "span1", 2);
				Node.SetAttribute(ledger, "span2", 2);
				Node.SetAttribute(ledger, "span3", 2);
			}
			else
			{
				Node.SetAttribute(ledger, "span1", 2);
				Node.SetAttribute(ledger, "span2", 2);
				Node.SetAttribute(ledger, "span3", 2);
			}

			ledgerRetVal = new XmlNode[1];
			ledgerRetVal[0] = ledger.Clone();
			Node.SetDisplayFlag(ledgerRetVal[0], true);

			nodes = ledgerRetVal[0].SelectNodes("Col");
			headers = new List<LedgerColumn<ParameterHelper, ManagedVar>>(nodes.Count);

			durations = SetLedgerDurations(data, AD.mviLoanStartYear, AD.mviLifeExpectancy - AD.mX_ESage, 0);

			foreach (XmlNode n in nodes)
			{
				switch (n.Attributes["id"].Value)
				{
					case "Age": headers.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(n, AD.mvoCovType == 0 && AD.mvoRatedUpAge != 1), n.Attributes["id"].Value, n.InnerText, "{0}", AD.mvdaAge)); break;
					case "Year": headers.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(n, true), n.Attributes["id"].Value, n.InnerText, "{0}", AD.mvdaYear)); break;
					// The cash surrender value header is chosen from the Product children by
					// mvoBaseProduct as an index, so the template needs a Product child at that
					// position.
					case "CashSurrenderValue": headers.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(n, true), n.Attributes["id"].Value, n.SelectNodes("Product")[AD.mvoBaseProduct].InnerText, "{0:C0}", AD.mvdaCashValueC)); break;
					case "50_MaximumAnnualBankLoanAmount": headers.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(n, true), n.Attributes["id"].Value, n.InnerText, "{0:C0}", AD.mvdaLoanAmountFor50PCRatio)); break;
					case "50_TotalBankLoanBalance": headers.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(n, true), n.Attributes["id"].Value, n.InnerText, "{0:C0}", AD.mvdaLoanBalFor50PCRatio)); break;
					case "75_MaximumAnnualBankLoanAmount": headers.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(n, true), n.Attributes["id"].Value, n.InnerText, "{0:C0}", AD.mvdaLoanAmountFor75PCRatio)); break;
					case "75_TotalBankLoanBalance": headers.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(n, true), n.Attributes["id"].Value, n.InnerText, "{0:C0}", AD.mvdaLoanBalFor75PCRatio)); break;
					case "90_MaximumAnnualBankLoanAmount": headers.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(n, true), n.Attributes["id"].Value, n.InnerText, "{0:C0}", AD.mvdaLoanAmountFor90PCRatio)); break;
					case "90_TotalBankLoanBalance": headers.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(n, true), n.Attributes["id"].Value, n.InnerText, "{0:C0}", AD.mvdaLoanBalFor90PCRatio)); break;
					default: throw new Exception("MainPRS_MaxLoanBalToCSVRatio - Unknown column ID.");
				}
			}

			NSOutput.Ledger.WriteLedger(data, ledgerRetVal[0], nodes, headers, durations);

			retVal[0].AppendChild(ledgerRetVal[0]);

			// The footnote is turned on after the ledger has been appended, as on the rate
			// comparison page.
			node = retVal[0].SelectSingleNode("Footnote");
			Node.SetDisplayFlag(node, true);

			return retVal;
		}
	}
}
