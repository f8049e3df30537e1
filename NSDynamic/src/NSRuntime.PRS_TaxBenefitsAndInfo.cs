/*
 * Builds report page fragments from XML templates, one public method per page. Each method clones
 * the template node it is given, sets display flags from the concept, borrowing-type and product
 * values in the app data, and fills `{0}` placeholders with `string.Format`. Ledger pages turn
 * each `Col` element into a `LedgerColumn` that ties the element's `id` to a data array and a
 * number format. They then pass those columns and row durations from `SetLedgerDurations` to
 * `Ledger.WriteLedger`. Each method returns a one-element array holding its filled clone, so the
 * template passed in stays unformatted for later calls.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using NSCommon;

using Managed;

using NSOutput;

namespace NSDynamic
{
	public static partial class NSRuntime
	{
		/// <summary>
		/// Fills the tax-benefit page for the rate-spread case. The page flag is true only when
		/// `mviConceptCIRP` is 1 and `mvoBorrowingType` is 0, but every section below is still
		/// filled when that flag is false. Column visibility follows
		/// `mvoInterestAccumulationOption`: 1 shows the balance pair, 0 shows the repayment pair,
		/// and any other value shows neither.
		/// </summary>
		public static System.Xml.XmlNode[] MainPRS_TaxBenFromSelLoanIntRateSpread(NSOutput.ReportData<NSCommon.ParameterHelper, Managed.ManagedVar> data, System.Xml.XmlNode xn)
		{
			NSCommon.ParameterHelper parameterHelper = data.AppParams;
			Managed.ManagedVar appData = data.AppData;
			System.Xml.XmlNode stringTable = data.StringTable;
			// `XmlNode.Clone` makes a deep copy, so formatting `InnerXml` below changes only this
			// copy and never uses up the `{0}` slots in the shared template.
			System.Xml.XmlNode[] xmlNodeArray = new System.Xml.XmlNode[1]
			{
				xn.Clone()
			};
			// Gives the whole cloned page its visibility before the child sections are switched on
			// one by one.
			NSOutput.Node.SetDisplayFlag(xmlNodeArray[0], appData.mviConceptCIRP == 1 && appData.mvoBorrowingType == (sbyte)0);
			System.Xml.XmlNode xmlNode = xmlNodeArray[0].SelectSingleNode("Title");
			NSOutput.Node.SetDisplayFlag(xmlNode, true);
			xmlNode = xmlNodeArray[0].SelectSingleNode("LoanIntRateSel");
			NSOutput.Node.SetDisplayFlag(xmlNode, true);
			// `InnerXml` is used as a format string, so any literal brace in the template text
			// must be doubled. Numbers are formatted with the current culture.
			xmlNode.InnerXml = string.Format(xmlNode.InnerXml, (object)appData.mvdBankLoanRate);
			xmlNode = xmlNodeArray[0].SelectSingleNode("SelIntRateSpread");
			NSOutput.Node.SetDisplayFlag(xmlNode, true);
			xmlNode.InnerXml = string.Format(xmlNode.InnerXml, (object)appData.mvdLRSRate);
			xmlNode = xmlNodeArray[0].SelectSingleNode("SelMTR");
			NSOutput.Node.SetDisplayFlag(xmlNode, true);
			// When `mvoMarginalTaxRateCustomYN` is 1, the custom string is inserted as it stands.
			// Otherwise the rate gets two decimals and a percent sign, with a space before the
			// sign unless `mvoReportLanguage` is 0. For example, 45.5 gives "45.50%" for language
			// 0 and "45.50 %" for any other language.
			xmlNode.InnerXml = string.Format(xmlNode.InnerXml, (object)(appData.mvoMarginalTaxRateCustomYN == (byte)1 ? appData.mvzCustomString : string.Format("{0:F2}", (object)appData.mvdTaxRate) + (appData.mvoReportLanguage == (byte)0 ? "%" : " %")));
			xmlNode = xmlNodeArray[0].SelectSingleNode("Ledger");
			NSOutput.Node.SetDisplayFlag(xmlNode, true);
			XmlNodeList xmlNodeList = xmlNode.SelectNodes("Col");
			// Capacity is preset to the number of `Col` elements, because at most one column is
			// added per element.
			List<NSOutput.LedgerColumn<NSCommon.ParameterHelper, Managed.ManagedVar>> list = new List<NSOutput.LedgerColumn<NSCommon.ParameterHelper, Managed.ManagedVar>>(xmlNodeList.Count);
			// Rows run from `mviLoanStartYear` up to `mAge100`. The comparative summary instead
			// starts at 1 and passes 1 as the last argument.
			List<NSOutput.LedgerDuration> ledgerDurations = SetLedgerDurations(data, appData.mviLoanStartYear, appData.mAge100, 0);
			foreach (XmlNode node in xmlNodeList)
			{
				string key;
				// Every `Col` must carry an `id` attribute, or reading `.Value` throws a
				// `NullReferenceException`. An id not listed here reaches the default case and
				// throws, so the template and this switch must be changed together.
				switch (key = node.Attributes["id"].Value)
				{
					case "Age":
						// The Age column shows only when `mvoCovType` is 0 and `mvoRatedUpAge` is
						// not 1. The value `SetDisplayFlag` returns becomes the column's first
						// argument.
						list.Add(new NSOutput.LedgerColumn<NSCommon.ParameterHelper, Managed.ManagedVar>(NSOutput.Node.SetDisplayFlag(node, appData.mvoCovType == (byte)0 && appData.mvoRatedUpAge != (sbyte)1), "Age", node.InnerText, "{0}", (System.Array)appData.mvdaAge, (NSOutput.OverrideLedgerCellDelegate<NSCommon.ParameterHelper,Managed.ManagedVar>)null, (List<int>)null, 0M));
						continue;
					case "Year":
						list.Add(new NSOutput.LedgerColumn<NSCommon.ParameterHelper, Managed.ManagedVar>(NSOutput.Node.SetDisplayFlag(node, true), "Year", node.InnerText, "{0}", (System.Array)appData.mvdaYear, (NSOutput.OverrideLedgerCellDelegate<NSCommon.ParameterHelper,Managed.ManagedVar>)null, (List<int>)null, 0M));
						continue;
					case "AnnualBankLoanAmount":
						// `"{0:C0}"` prints the amount as currency rounded to whole units.
						list.Add(new NSOutput.LedgerColumn<NSCommon.ParameterHelper, Managed.ManagedVar>(NSOutput.Node.SetDisplayFlag(node, true), "AnnualBankLoanAmount", node.InnerText, "{0:C0}", (System.Array)appData.mvdaLoanAmount, (NSOutput.OverrideLedgerCellDelegate<NSCommon.ParameterHelper,Managed.ManagedVar>)null, (List<int>)null, 0M));
						continue;
					case "TotalBankLoanBalanceSelected":
						// The header is formatted with the selected bank loan rate, and the column
						// shows only when the accumulation option is 1.
						list.Add(new NSOutput.LedgerColumn<NSCommon.ParameterHelper, Managed.ManagedVar>(NSOutput.Node.SetDisplayFlag(node, appData.mvoInterestAccumulationOption == (byte)1), "TotalBankLoanBalanceSelected", string.Format(node.InnerText, (object)appData.mvdBankLoanRate), "{0:C0}", (System.Array)appData.mvdaLoanBalAtXPC, (NSOutput.OverrideLedgerCellDelegate<NSCommon.ParameterHelper,Managed.ManagedVar>)null, (List<int>)null, 0M));
						continue;
					case "TotalBankLoanBalanceAlternate":
						// The alternate header shows the bank rate plus the spread. For example, a
						// bank rate of 5 and a spread of 1.5 display as 6.5.
						list.Add(new NSOutput.LedgerColumn<NSCommon.ParameterHelper, Managed.ManagedVar>(NSOutput.Node.SetDisplayFlag(node, appData.mvoInterestAccumulationOption == (byte)1), "TotalBankLoanBalanceAlternate", string.Format(node.InnerText, (object)(appData.mvdBankLoanRate + appData.mvdLRSRate)), "{0:C0}", (System.Array)appData.mvdaLoanBalAtXPYPC, (NSOutput.OverrideLedgerCellDelegate<NSCommon.ParameterHelper,Managed.ManagedVar>)null, (List<int>)null, 0M));
						continue;
					case "AnnualBankLoanRepaymentSelected":
						// The repayment columns are the complement of the balance columns: they
						// show only when the accumulation option is 0.
						list.Add(new NSOutput.LedgerColumn<NSCommon.ParameterHelper, Managed.ManagedVar>(NSOutput.Node.SetDisplayFlag(node, appData.mvoInterestAccumulationOption == (byte)0), "AnnualBankLoanRepaymentSelected", string.Format(node.InnerText, (object)appData.mvdBankLoanRate), "{0:C0}", (System.Array)appData.mvdaLoanRepaymentAtXPC, (NSOutput.OverrideLedgerCellDelegate<NSCommon.ParameterHelper,Managed.ManagedVar>)null, (List<int>)null, 0M));
						continue;
					case "AnnualBankLoanRepaymentAlternate":
						list.Add(new NSOutput.LedgerColumn<NSCommon.ParameterHelper, Managed.ManagedVar>(NSOutput.Node.SetDisplayFlag(node, appData.mvoInterestAccumulationOption == (byte)0), "AnnualBankLoanRepaymentAlternate", string.Format(node.InnerText, (object)(appData.mvdBankLoanRate + appData.mvdLRSRate)), "{0:C0}", (System.Array)appData.mvdaLoanRepaymentAtXPYPC, (NSOutput.OverrideLedgerCellDelegate<NSCommon.ParameterHelper,Managed.ManagedVar>)null, (List<int>)null, 0M));
						continue;
					case "AnnualTaxableBenefit":
						// The benefit and tax columns always show and read the arrays tied to the
						// spread case.
						list.Add(new NSOutput.LedgerColumn<NSCommon.ParameterHelper, Managed.ManagedVar>(NSOutput.Node.SetDisplayFlag(node, true), "AnnualTaxableBenefit", node.InnerText, "{0:C0}", (System.Array)appData.mvdaLoanBalAtXPYPCBenefit, (NSOutput.OverrideLedgerCellDelegate<NSCommon.ParameterHelper,Managed.ManagedVar>)null, (List<int>)null, 0M));
						continue;
					case "AnnualTaxPayableOnBenefit":
						list.Add(new NSOutput.LedgerColumn<NSCommon.ParameterHelper, Managed.ManagedVar>(NSOutput.Node.SetDisplayFlag(node, true), "AnnualTaxPayableOnBenefit", node.InnerText, "{0:C0}", (System.Array)appData.mvdaLoanBalAtXPYPCTax, (NSOutput.OverrideLedgerCellDelegate<NSCommon.ParameterHelper,Managed.ManagedVar>)null, (List<int>)null, 0M));
						continue;
					default:
						// Stops the whole page rather than render a ledger with a column missing.
						throw new Exception("MainPRS_TaxBenFromSelLoanIntRateSpread - Unknown column ID.");
				}
			}
			// Renders the rows into the `Ledger` node of the clone. The columns are in the order
			// the `Col` elements appear.
			NSOutput.Ledger.WriteLedger<NSCommon.ParameterHelper, Managed.ManagedVar>(data, xmlNode, xmlNodeList, (List<NSOutput.LedgerColumn<NSCommon.ParameterHelper, Managed.ManagedVar>>)list, ledgerDurations, (NSOutput.OverrideLedgerRowDelegate<NSCommon.ParameterHelper,Managed.ManagedVar>)null);
			// The footnote is shown last and is not formatted.
			xmlNode = xmlNodeArray[0].SelectSingleNode("Footnote");
			NSOutput.Node.SetDisplayFlag(xmlNode, true);
			return xmlNodeArray;
		}

		/// <summary>
		/// Fills the same page layout for the guarantee-fee case. The header shows the guarantee
		/// fee rate instead of the spread. Only the selected-rate balance and repayment columns are
		/// handled, so a template holding an alternate-rate column throws at the default case.
		/// </summary>
		public static System.Xml.XmlNode[] MainPRS_TaxBenFromAGuarFee(NSOutput.ReportData<NSCommon.ParameterHelper, Managed.ManagedVar> data, System.Xml.XmlNode xn)
		{
			NSCommon.ParameterHelper parameterHelper = data.AppParams;
			Managed.ManagedVar appData = data.AppData;
			System.Xml.XmlNode stringTable = data.StringTable;
			System.Xml.XmlNode[] xmlNodeArray = new System.Xml.XmlNode[1]
			{
				xn.Clone()
			};
			NSOutput.Node.SetDisplayFlag(xmlNodeArray[0], appData.mviConceptCIRP == 1 && appData.mvoBorrowingType == (sbyte)0);
			System.Xml.XmlNode xmlNode = xmlNodeArray[0].SelectSingleNode("Title");
			NSOutput.Node.SetDisplayFlag(xmlNode, true);
			xmlNode = xmlNodeArray[0].SelectSingleNode("LoanIntRateSel");
			NSOutput.Node.SetDisplayFlag(xmlNode, true);
			xmlNode.InnerXml = string.Format(xmlNode.InnerXml, (object)appData.mvdBankLoanRate);
			xmlNode = xmlNodeArray[0].SelectSingleNode("SelGuarFee");
			NSOutput.Node.SetDisplayFlag(xmlNode, true);
			// The guarantee fee rate fills the `{0}` slot of this header.
			xmlNode.InnerXml = string.Format(xmlNode.InnerXml, (object)appData.mvdGFRate);
			xmlNode = xmlNodeArray[0].SelectSingleNode("SelMTR");
			NSOutput.Node.SetDisplayFlag(xmlNode, true);
			xmlNode.InnerXml = string.Format(xmlNode.InnerXml, (object)(appData.mvoMarginalTaxRateCustomYN == (byte)1 ? appData.mvzCustomString : string.Format("{0:F2}", (object)appData.mvdTaxRate) + (appData.mvoReportLanguage == (byte)0 ? "%" : " %")));
			xmlNode = xmlNodeArray[0].SelectSingleNode("Ledger");
			NSOutput.Node.SetDisplayFlag(xmlNode, true);
			XmlNodeList xmlNodeList = xmlNode.SelectNodes("Col");
			List<NSOutput.LedgerColumn<NSCommon.ParameterHelper, Managed.ManagedVar>> list = new List<NSOutput.LedgerColumn<NSCommon.ParameterHelper, Managed.ManagedVar>>(xmlNodeList.Count);
			// Uses the same duration range as the spread page, from the loan start year up to
			// `mAge100`.
			List<NSOutput.LedgerDuration> ledgerDurations = SetLedgerDurations(data, appData.mviLoanStartYear, appData.mAge100, 0);
			foreach (XmlNode node in xmlNodeList)
			{
				string key;
				switch (key = node.Attributes["id"].Value)
				{
					case "Age":
						list.Add(new NSOutput.LedgerColumn<NSCommon.ParameterHelper, Managed.ManagedVar>(NSOutput.Node.SetDisplayFlag(node, appData.mvoCovType == (byte)0 && appData.mvoRatedUpAge != (sbyte)1), "Age", node.InnerText, "{0}", (System.Array)appData.mvdaAge, (NSOutput.OverrideLedgerCellDelegate<NSCommon.ParameterHelper,Managed.ManagedVar>)null, (List<int>)null, 0M));
						continue;
					case "Year":
						list.Add(new NSOutput.LedgerColumn<NSCommon.ParameterHelper, Managed.ManagedVar>(NSOutput.Node.SetDisplayFlag(node, true), "Year", node.InnerText, "{0}", (System.Array)appData.mvdaYear, (NSOutput.OverrideLedgerCellDelegate<NSCommon.ParameterHelper,Managed.ManagedVar>)null, (List<int>)null, 0M));
						continue;
					case "AnnualBankLoanAmount":
						list.Add(new NSOutput.LedgerColumn<NSCommon.ParameterHelper, Managed.ManagedVar>(NSOutput.Node.SetDisplayFlag(node, true), "AnnualBankLoanAmount", node.InnerText, "{0:C0}", (System.Array)appData.mvdaLoanAmount, (NSOutput.OverrideLedgerCellDelegate<NSCommon.ParameterHelper,Managed.ManagedVar>)null, (List<int>)null, 0M));
						continue;
					case "TotalBankLoanBalanceSelected":
						// The balance column shows only when the accumulation option is 1, as on
						// the spread page.
						list.Add(new NSOutput.LedgerColumn<NSCommon.ParameterHelper, Managed.ManagedVar>(NSOutput.Node.SetDisplayFlag(node, appData.mvoInterestAccumulationOption == (byte)1), "TotalBankLoanBalanceSelected", string.Format(node.InnerText, (object)appData.mvdBankLoanRate), "{0:C0}", (System.Array)appData.mvdaLoanBalAtXPC, (NSOutput.OverrideLedgerCellDelegate<NSCommon.ParameterHelper,Managed.ManagedVar>)null, (List<int>)null, 0M));
						continue;
					case "AnnualBankLoanRepaymentSelected":
						list.Add(new NSOutput.LedgerColumn<NSCommon.ParameterHelper, Managed.ManagedVar>(NSOutput.Node.SetDisplayFlag(node, appData.mvoInterestAccumulationOption == (byte)0), "AnnualBankLoanRepaymentSelected", string.Format(node.InnerText, (object)appData.mvdBankLoanRate), "{0:C0}", (System.Array)appData.mvdaLoanRepaymentAtXPC, (NSOutput.OverrideLedgerCellDelegate<NSCommon.ParameterHelper,Managed.ManagedVar>)null, (List<int>)null, 0M));
						continue;
					case "AnnualTaxableBenefit":
						// The benefit and tax columns read the guarantee arrays rather than the
						// spread arrays.
						list.Add(new NSOutput.LedgerColumn<NSCommon.ParameterHelper, Managed.ManagedVar>(NSOutput.Node.SetDisplayFlag(node, true), "AnnualTaxableBenefit", node.InnerText, "{0:C0}", (System.Array)appData.mvdaLoanBalGuaranteeBenefit, (NSOutput.OverrideLedgerCellDelegate<NSCommon.ParameterHelper,Managed.ManagedVar>)null, (List<int>)null, 0M));
						continue;
					case "AnnualTaxPayableOnBenefit":
						list.Add(new NSOutput.LedgerColumn<NSCommon.ParameterHelper, Managed.ManagedVar>(NSOutput.Node.SetDisplayFlag(node, true), "AnnualTaxPayableOnBenefit", node.InnerText, "{0:C0}", (System.Array)appData.mvdaLoanBalGuaranteeTax, (NSOutput.OverrideLedgerCellDelegate<NSCommon.ParameterHelper,Managed.ManagedVar>)null, (List<int>)null, 0M));
						continue;
					default:
						// An unknown id throws and names this method in the message.
						throw new Exception("MainPRS_TaxBenFromAGuarFee - Unknown column ID.");
				}
			}
			NSOutput.Ledger.WriteLedger<NSCommon.ParameterHelper, Managed.ManagedVar>(data, xmlNode, xmlNodeList, (List<NSOutput.LedgerColumn<NSCommon.ParameterHelper, Managed.ManagedVar>>)list, ledgerDurations, (NSOutput.OverrideLedgerRowDelegate<NSCommon.ParameterHelper,Managed.ManagedVar>)null);
			xmlNode = xmlNodeArray[0].SelectSingleNode("Footnote");
			NSOutput.Node.SetDisplayFlag(xmlNode, true);
			return xmlNodeArray;
		}

		/// <summary>
		/// Fills the comparative value summary, which is visible when either `mviConceptPIRP` or
		/// `mviConceptCIRP` is 1. Header groups pick a `UL` or `WL` text by `mvoBaseProduct`. The
		/// ledger is written into a copy of the `Ledger` node, and that copy is appended to the
		/// page.
		/// </summary>
		public static System.Xml.XmlNode[] MainPRS_ComparativeValSummary(NSOutput.ReportData<NSCommon.ParameterHelper, Managed.ManagedVar> data, System.Xml.XmlNode xn)
		{
			NSCommon.ParameterHelper parameterHelper = data.AppParams;
			Managed.ManagedVar appData = data.AppData;
			System.Xml.XmlNode stringTable = data.StringTable;
			System.Xml.XmlNode[] xmlNodeArray = new System.Xml.XmlNode[1]
			{
				xn.Clone()
			};
			NSOutput.Node.SetDisplayFlag(xmlNodeArray[0], appData.mviConceptPIRP == 1 || appData.mviConceptCIRP == 1);
			System.Xml.XmlNode xmlNode1 = xmlNodeArray[0].SelectSingleNode("Title");
			NSOutput.Node.SetDisplayFlag(xmlNode1, true);
			System.Xml.XmlNode xmlNode2 = xmlNodeArray[0].SelectSingleNode("Header/groupSel");
			NSOutput.Node.SetDisplayFlag(xmlNode2, true);
			// Base product 0 takes the `UL` child formatted with the rate. Any other value takes
			// the `WL` child unchanged. Assigning `InnerXml` replaces both children, so each
			// header group can be filled only once per clone.
			if ((int)appData.mvoBaseProduct == 0)
				xmlNode2.InnerXml = string.Format(xmlNode2.SelectSingleNode("UL").InnerXml, (object)appData.mvdRate);
			else
				xmlNode2.InnerXml = xmlNode2.SelectSingleNode("WL").InnerXml;
			xmlNode2 = xmlNodeArray[0].SelectSingleNode("Header/groupAlt1");
			NSOutput.Node.SetDisplayFlag(xmlNode2, true);
			if ((int)appData.mvoBaseProduct == 0)
				xmlNode2.InnerXml = string.Format(xmlNode2.SelectSingleNode("UL").InnerXml, (object)appData.mvdRateAlt1);
			else
				xmlNode2.InnerXml = xmlNode2.SelectSingleNode("WL").InnerXml;
			xmlNode2 = xmlNodeArray[0].SelectSingleNode("Header/groupAlt2");
			// The second alternate group shows only for base product 1, but its text is filled for
			// every product.
			NSOutput.Node.SetDisplayFlag(xmlNode2, (int)appData.mvoBaseProduct == 1);
			if ((int)appData.mvoBaseProduct == 0)
				xmlNode2.InnerXml = string.Format(xmlNode2.SelectSingleNode("UL").InnerXml, (object)appData.mvdRateAlt1);
			else
				xmlNode2.InnerXml = xmlNode2.SelectSingleNode("WL").InnerXml;
			// The alternative-investment header is shown with its template text unchanged.
			xmlNode2 = xmlNodeArray[0].SelectSingleNode("Header/groupAltInv");
			NSOutput.Node.SetDisplayFlag(xmlNode2, true);
			// The `Ledger` template is copied rather than written in place. The original `Ledger`
			// child stays in the page next to the filled copy.
			System.Xml.XmlNode xmlNode3 = xmlNodeArray[0].SelectSingleNode("Ledger");
			System.Xml.XmlNode[] xmlNodeArray1 = new System.Xml.XmlNode[1]
			{
				xmlNode3.Clone()
			};
			NSOutput.Node.SetDisplayFlag(xmlNodeArray1[0], true);
			XmlNodeList xmlNodeList = xmlNodeArray1[0].SelectNodes("Col");
			var _columns = new List<NSOutput.LedgerColumn<NSCommon.ParameterHelper, Managed.ManagedVar>>(xmlNodeList.Count);
			// Rows start at 1 and end at `mAge100`.
			List<NSOutput.LedgerDuration> ledgerDurations = SetLedgerDurations(data, 1, appData.mAge100, 1);
			foreach (XmlNode node in xmlNodeList)
			{
				string key;
				switch (key = node.Attributes["id"].Value)
				{
					case "Age":
						_columns.Add(new NSOutput.LedgerColumn<NSCommon.ParameterHelper, Managed.ManagedVar>(NSOutput.Node.SetDisplayFlag(node, appData.mvoCovType == (byte)0 && appData.mvoRatedUpAge != (sbyte)1), "Age", node.InnerText, "{0}", (System.Array)appData.mvdaAge, (NSOutput.OverrideLedgerCellDelegate<NSCommon.ParameterHelper,Managed.ManagedVar>)null, (List<int>)null, 0M));
						continue;
					case "Year":
						_columns.Add(new NSOutput.LedgerColumn<NSCommon.ParameterHelper, Managed.ManagedVar>(NSOutput.Node.SetDisplayFlag(node, true), "Year", node.InnerText, "{0}", (System.Array)appData.mvdaYear, (NSOutput.OverrideLedgerCellDelegate<NSCommon.ParameterHelper,Managed.ManagedVar>)null, (List<int>)null, 0M));
						continue;
					case "YearlyPremiumDeposit":
						// `"{0:C}"` keeps the culture's default currency decimals, unlike the `C0`
						// money columns in this method.
						_columns.Add(new NSOutput.LedgerColumn<NSCommon.ParameterHelper, Managed.ManagedVar>(NSOutput.Node.SetDisplayFlag(node, true), "YearlyPremiumDeposit", node.InnerText, "{0:C}", (System.Array)appData.mvdaAnnualDepositC, (NSOutput.OverrideLedgerCellDelegate<NSCommon.ParameterHelper,Managed.ManagedVar>)null, (List<int>)null, 0M));
						continue;
					case "Sel_NetCancellationValue":
						_columns.Add(new NSOutput.LedgerColumn<NSCommon.ParameterHelper, Managed.ManagedVar>(NSOutput.Node.SetDisplayFlag(node, true), "Sel_NetCancellationValue", node.InnerText, "{0:C0}", (System.Array)appData.mvdaCashValueNetOfTaxAndBankLoan, (NSOutput.OverrideLedgerCellDelegate<NSCommon.ParameterHelper,Managed.ManagedVar>)null, (List<int>)null, 0M));
						continue;
					case "Sel_NetEstateValue":
						// The label comes from the `Concept` children, indexed by
						// `mviConceptCIRP`. A value of 0 takes the first `Concept` and 1 the
						// second, so this `Col` needs two `Concept` children whenever CIRP is 1.
						_columns.Add(new NSOutput.LedgerColumn<NSCommon.ParameterHelper, Managed.ManagedVar>(NSOutput.Node.SetDisplayFlag(node, true), "Sel_NetEstateValue", node.SelectNodes("Concept")[(int)appData.mviConceptCIRP].InnerText, "{0:C0}", (System.Array)appData.mvdaEstateNetOfBankLoan, (NSOutput.OverrideLedgerCellDelegate<NSCommon.ParameterHelper,Managed.ManagedVar>)null, (List<int>)null, 0M));
						continue;
					case "Alt1_NetCancellationValue":
						_columns.Add(new NSOutput.LedgerColumn<NSCommon.ParameterHelper, Managed.ManagedVar>(NSOutput.Node.SetDisplayFlag(node, true), "Alt1_NetCancellationValue", node.InnerText, "{0:C0}", (System.Array)appData.mvdaCashValueNetOfTaxAndBankLoanAlt1, (NSOutput.OverrideLedgerCellDelegate<NSCommon.ParameterHelper,Managed.ManagedVar>)null, (List<int>)null, 0M));
						continue;
					case "Alt1_NetEstateValue":
						_columns.Add(new NSOutput.LedgerColumn<NSCommon.ParameterHelper, Managed.ManagedVar>(NSOutput.Node.SetDisplayFlag(node, true), "Alt1_NetEstateValue", node.SelectNodes("Concept")[(int)appData.mviConceptCIRP].InnerText, "{0:C0}", (System.Array)appData.mvdaEstateNetOfBankLoanAlt1, (NSOutput.OverrideLedgerCellDelegate<NSCommon.ParameterHelper,Managed.ManagedVar>)null, (List<int>)null, 0M));
						continue;
					case "Alt2_NetCancellationValue":
						// The second-alternative columns follow the `groupAlt2` header: they show
						// only for base product 1.
						_columns.Add(new NSOutput.LedgerColumn<NSCommon.ParameterHelper, Managed.ManagedVar>(NSOutput.Node.SetDisplayFlag(node, appData.mvoBaseProduct == (byte)1), "Alt2_NetCancellationValue", node.InnerText, "{0:C0}", (System.Array)appData.mvdaCashValueNetOfTaxAndBankLoanAlt2, (NSOutput.OverrideLedgerCellDelegate<NSCommon.ParameterHelper,Managed.ManagedVar>)null, (List<int>)null, 0M));
						continue;
					case "Alt2_NetEstateValue":
						_columns.Add(new NSOutput.LedgerColumn<NSCommon.ParameterHelper, Managed.ManagedVar>(NSOutput.Node.SetDisplayFlag(node, appData.mvoBaseProduct == (byte)1), "Alt2_NetEstateValue", node.SelectNodes("Concept")[(int)appData.mviConceptCIRP].InnerText, "{0:C0}", (System.Array)appData.mvdaEstateNetOfBankLoanAlt2, (NSOutput.OverrideLedgerCellDelegate<NSCommon.ParameterHelper,Managed.ManagedVar>)null, (List<int>)null, 0M));
						continue;
					case "AltInv_TotalNetInvestmentBalance":
						_columns.Add(new NSOutput.LedgerColumn<NSCommon.ParameterHelper, Managed.ManagedVar>(NSOutput.Node.SetDisplayFlag(node, true), "AltInv_TotalNetInvestmentBalance", node.InnerText, "{0:C0}", (System.Array)appData.mvdaAltInvGrossBalance, (NSOutput.OverrideLedgerCellDelegate<NSCommon.ParameterHelper,Managed.ManagedVar>)null, (List<int>)null, 0M));
						continue;
					case "AltInv_NetEstateValue":
						// Net estate labels for the alternative investment are also chosen by the
						// CIRP index.
						_columns.Add(new NSOutput.LedgerColumn<NSCommon.ParameterHelper, Managed.ManagedVar>(NSOutput.Node.SetDisplayFlag(node, true), "AltInv_NetEstateValue", node.SelectNodes("Concept")[(int)appData.mviConceptCIRP].InnerText, "{0:C0}", (System.Array)appData.mvdaAltInvNetBalance, (NSOutput.OverrideLedgerCellDelegate<NSCommon.ParameterHelper,Managed.ManagedVar>)null, (List<int>)null, 0M));
						continue;
					default:
						throw new Exception("MainPRS_ComparativeValSummary - Unknown column ID.");
				}
			}
			// Writes into the detached copy, so the rows exist before the copy is appended.
			NSOutput.Ledger.WriteLedger<NSCommon.ParameterHelper, Managed.ManagedVar>(data, xmlNodeArray1[0], xmlNodeList, (List<NSOutput.LedgerColumn<NSCommon.ParameterHelper, Managed.ManagedVar>>)_columns, ledgerDurations, (NSOutput.OverrideLedgerRowDelegate<NSCommon.ParameterHelper,Managed.ManagedVar>)null);
			// `AppendChild` places the filled ledger after all of the page's existing children,
			// including `Footnote`.
			xmlNodeArray[0].AppendChild(xmlNodeArray1[0]);
			xmlNode2 = xmlNodeArray[0].SelectSingleNode("Footnote");
			NSOutput.Node.SetDisplayFlag(xmlNode2, true);
			return xmlNodeArray;
		}

		/// <summary>
		/// Shows the important-info page for either concept and picks which `ImportantInfo` blocks
		/// are visible.
		/// </summary>
		public static System.Xml.XmlNode[] MainPRS_ImportantInfo(NSOutput.ReportData<NSCommon.ParameterHelper, Managed.ManagedVar> data, System.Xml.XmlNode xn)
		{
			NSCommon.ParameterHelper parameterHelper = data.AppParams;
			Managed.ManagedVar appData = data.AppData;
			System.Xml.XmlNode stringTable = data.StringTable;
			System.Xml.XmlNode[] xmlNodeArray = new System.Xml.XmlNode[1]
			{
				xn.Clone()
			};
			NSOutput.Node.SetDisplayFlag(xmlNodeArray[0], appData.mviConceptPIRP == 1 || appData.mviConceptCIRP == 1);
			foreach (System.Xml.XmlNode node in xmlNodeArray[0].SelectNodes("ImportantInfo"))
			{
				string str;
				// An id of `rPRS` follows the PIRP flag and `rCRS` follows the CIRP flag. Any
				// other id is hidden instead of throwing, unlike the ledger switches.
				switch (str = node.Attributes["id"].Value)
				{
					case "rPRS":
						NSOutput.Node.SetDisplayFlag(node, appData.mviConceptPIRP == 1);
						continue;
					case "rCRS":
						NSOutput.Node.SetDisplayFlag(node, appData.mviConceptCIRP == 1);
						continue;
					default:
						NSOutput.Node.SetDisplayFlag(node, false);
						continue;
				}
			}
			return xmlNodeArray;
		}

		/// <summary>
		/// Only sets page visibility: shown when either concept flag is 1. The content comes from
		/// the template unchanged.
		/// </summary>
		public static System.Xml.XmlNode[] MainPRS_KeyTerms(NSOutput.ReportData<NSCommon.ParameterHelper, Managed.ManagedVar> data, System.Xml.XmlNode xn)
		{
			NSCommon.ParameterHelper parameterHelper = data.AppParams;
			Managed.ManagedVar appData = data.AppData;
			System.Xml.XmlNode stringTable = data.StringTable;
			System.Xml.XmlNode[] xmlNodeArray = new System.Xml.XmlNode[1]
			{
				xn.Clone()
			};
			NSOutput.Node.SetDisplayFlag(xmlNodeArray[0], appData.mviConceptPIRP == 1 || appData.mviConceptCIRP == 1);
			return xmlNodeArray;
		}

		/// <summary>
		/// Shows the checklist page for either concept. For CIRP it also reveals one variant in
		/// each of two checklists.
		/// </summary>
		public static System.Xml.XmlNode[] MainPRS_Checklist(NSOutput.ReportData<NSCommon.ParameterHelper, Managed.ManagedVar> data, System.Xml.XmlNode xn)
		{
			NSCommon.ParameterHelper parameterHelper = data.AppParams;
			Managed.ManagedVar appData = data.AppData;
			System.Xml.XmlNode stringTable = data.StringTable;
			System.Xml.XmlNode[] xmlNodeArray = new System.Xml.XmlNode[1]
			{
				xn.Clone()
			};
			NSOutput.Node.SetDisplayFlag(xmlNodeArray[0], appData.mviConceptPIRP == 1 || appData.mviConceptCIRP == 1);
			if (appData.mviConceptCIRP == 1)
			{
				// `mvoBorrowingType` is used as a zero-based index into the `Type` children, so
				// the template needs one `Type` per borrowing type. The other `Type` nodes are
				// left with the flags they have in the template.
				System.Xml.XmlNode xmlNode = xmlNodeArray[0].SelectSingleNode("CPRS_Checklist1").SelectNodes("Type")[(int)appData.mvoBorrowingType];
				NSOutput.Node.SetDisplayFlag(xmlNode, true);
				// The same index picks the matching variant in the second checklist.
				xmlNode = xmlNodeArray[0].SelectSingleNode("CPRS_Checklist2").SelectNodes("Type")[(int)appData.mvoBorrowingType];
				NSOutput.Node.SetDisplayFlag(xmlNode, true);
			}
			return xmlNodeArray;
		}

		/// <summary>
		/// Shows the marketing page without any condition and picks its title by the first concept
		/// flag equal to 1. The order checked is EBP, EBC, PIRP and then CIRP.
		/// </summary>
		public static System.Xml.XmlNode[] MainConceptMarketing(NSOutput.ReportData<NSCommon.ParameterHelper, Managed.ManagedVar> data, System.Xml.XmlNode xn)
		{
			NSCommon.ParameterHelper parameterHelper = data.AppParams;
			Managed.ManagedVar appData = data.AppData;
			System.Xml.XmlNode stringTable = data.StringTable;
			System.Xml.XmlNode[] xmlNodeArray = new System.Xml.XmlNode[1]
			{
				xn.Clone()
			};
			System.Xml.XmlNode xmlNode = xmlNodeArray[0];
			NSOutput.Node.SetDisplayFlag(xmlNode, true);
			System.Xml.XmlNode xmlNode1 = xmlNode.SelectSingleNode("Title");
			// Each concept copies its own title child into the title. Because `InnerXml` is
			// replaced, the other title variants are removed from this clone.
			if (appData.mviConceptEBP == 1)
				xmlNode1.InnerXml = xmlNode1.SelectSingleNode("PET").InnerXml;
			else if (appData.mviConceptEBC == 1)
				xmlNode1.InnerXml = xmlNode1.SelectSingleNode("CPET").InnerXml;
			else if (appData.mviConceptPIRP == 1)
			{
				xmlNode1.InnerXml = xmlNode1.SelectSingleNode("PRS").InnerXml;
			}
			else
			{
				// When no concept flag is 1, the clone is returned with only the page flag set and
				// the title template untouched.
				if (appData.mviConceptCIRP != 1)
					return xmlNodeArray;
				// For CIRP the title text is not replaced. Instead, the `Type` child indexed by
				// borrowing type is chosen inside `CPRS`.
				XmlNode node = xmlNode1.SelectSingleNode("CPRS").SelectNodes("Type")[(int)appData.mvoBorrowingType];
				NSOutput.Node.SetDisplayFlag(node.SelectSingleNode("Flyer1"), true);
				// `Flyer1` always shows for the chosen type. `Flyer2` shows only when the
				// borrowing type is 1; for type 0 it is flagged hidden.
				NSOutput.Node.SetDisplayFlag(node.SelectSingleNode("Flyer2"), (int)appData.mvoBorrowingType == 1);
			}
			return xmlNodeArray;
		}
	}
}
