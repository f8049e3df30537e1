/*
 * Builds the parts of a two-language illustration report from one set of calculated values held in
 * data.AppData. The Main methods that take a template node clone it, set its display flag, and
 * then either fill {0}-style placeholders in named children or replace a child's content with one
 * of its variant children. Each returns the clone in a one-element array. The concept flags (PIRP,
 * CIRP, EBP, EBC), the base product and the report language decide which text and which values
 * appear. Charts are drawn with ChartDirector as SVG; the comparison bar charts pass through
 * GetInstreamGraphSVG before being stored in a Graph node.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Security;
using Managed;
using NSCommon;
using NSOutput;
using ChartDirector;
using System.Web;
using System.Text;

namespace NSDynamic
{
    public static partial class NSRuntime
    {
        const string CMD_INSERT = @"@insert.*";

        /// <summary>
        /// Runs once, before any member of the class is first used, so the ChartDirector license is
        /// registered before any chart here is built.
        /// </summary>
        static NSRuntime()
        {
            Chart.setLicenseCode("YOUR-CHARTDIRECTOR-LICENSE-CODE");
        }

        /// <summary>
        /// Turns ChartDirector SVG text into an inline fragment: it drops everything before
        /// "&lt;svg", adds pixel width and height, right-aligns each label at x = anchor, and wraps
        /// the result in CDATA. The text must contain "&lt;svg", and each label must appear in it
        /// in HTML-encoded form; only the first occurrence of each label is changed.
        /// </summary>
        static string GetInstreamGraphSVG(string svg, int width, int height, string[] labels, int anchor)
        {
            // Cuts off everything up to the start of the actual SVG code
            string temp = svg;
            // IndexOf gives the number of leading characters to drop, so the string then starts
            // exactly at the root tag.
            temp = temp.Remove(0, temp.IndexOf("<svg"));

            // Adds width/height params to make SVG vectors
            temp = temp.Insert(temp.IndexOf("<svg") + 4, string.Format(" width='{0}px' height='{1}px'", width, height));

            foreach (string label in labels)
            {
                // The SVG stores label text HTML-encoded, so the search uses the encoded form to
                // find where the label's text begins.
                int defPos = temp.IndexOf(HttpUtility.HtmlEncode(label));
                // Inserting one character before the text puts the new attributes just ahead of
                // the '>' that closes the enclosing tag.
                temp = temp.Insert(defPos - 1, string.Format(" text-anchor='end' x='{0}'", anchor));
                // Searching back from defPos skips the x= just inserted, which now lies after
                // defPos, and finds the tag's own x attribute. Six characters are removed from
                // there, so the inserted x is the one that remains.
                temp = temp.Remove(temp.LastIndexOf("x=", defPos), 6);
            }

            // CDATA keeps the SVG markup as character data when the result is assigned to a node's
            // InnerXml, instead of it being parsed into child elements.
            temp = "<![CDATA[" + temp + "]]>";

            return temp;
        }

        //Return the Summary Presentation graph for CPET.
        static byte[] CreatePETGraph(ReportData<ParameterHelper, ManagedVar> data, XmlNode xn)
        {
            ParameterHelper _opar = data.AppParams;
            ManagedVar _ovar      = data.AppData;
            XmlNode sTable        = data.StringTable;

            // The chart is 720 x 460 pixels and the plot area is 520 x 260 at (100, 60), which
            // leaves the bottom band free for the legend placed at y = 450.
            XYChart oGraph = new XYChart(720, 460);
            LineLayer oLine;
            short s;
            // Report language 0 selects English; any other value gives the French text and number
            // formats.
            bool bEnglish = _ovar.mvoReportLanguage == 0;

            // There is one label per year from 0 to mAge100, so mAge100 = 40 gives 41 labels, "0"
            // to "40", one for each index of the plotted arrays.
            string[] sLabels = new string[_ovar.mAge100 + (short)(1)];
            for (s = 0; s <= _ovar.mAge100; s++)
                sLabels[s] = System.Convert.ToString(s);

            // Vector output is turned on before any drawing because the chart is returned as SVG.
            oGraph.enableVectorOutput();
            oGraph.setBorder(0x000000);
            //Configure the Plot area for the first graph
            PlotArea oPlot = oGraph.setPlotArea(100, 60, 520, 260, 0xE0E0E0);                

            // The title depends on the language and on mviConceptEBC: 1 gives the shareholder
            // wording, and any other value gives the estate wording.
            TextBox oHeading =  oGraph.addTitle(
                                                    (bEnglish) ? (_ovar.mviConceptEBC == 1 ? "Net Amount to Shareholders" : "Net Estate Values") : (_ovar.mviConceptEBC == 1 ? "Montant net aux actionnaires" : "Valeurs nettes du patrimoine"),
                                                    "Arial Bold",14);
            oGraph.yAxis().setTitle((bEnglish) ? "Value ($)" : "Valeur ($)","Arial Bold", 12);
            // Values are shown with no decimals. English uses ',' for thousands, and French uses a
            // space, so 1234567 reads 1,234,567 or 1 234 567.
            oGraph.yAxis().setLabelFormat((bEnglish) ? "{value|0,.}" : "{value|0 ,}");
            oGraph.xAxis().setTitle((bEnglish) ? "Year" : "Année","Arial Bold", 12);
            oLine = oGraph.addLineLayer(0x6666FF);
            oLine.setLineWidth(3);
            //Display year on X axis
            oGraph.xAxis().setLabels(sLabels);
            // Only every fifth year label is drawn (0, 5, 10 ...). The trim call that follows
            // keeps mAge100 points starting at index 1, so year 0 is left out; with mAge100 = 40,
            // points 1 to 40 are plotted.
            oGraph.xAxis().setLabelStep(5);
            //Set the x axis range
            oGraph.setTrimData(1, _ovar.mAge100);
            //Plot the first dataset
            oLine.addDataSet(_ovar.mvdaEstateNetOfBankLoan, 0xff6600, (bEnglish) ? "Life Insurance Policy" : "Contrat d’assurance vie");                
            //Plot the second dataset
            oLine.addDataSet(_ovar.mvdaAltInvNetBalance, 65280, (bEnglish) ? "Alternative Investment" : "Autre placement");                                

            //Configure the legend
            LegendBox oLeg = oGraph.addLegend(100, 450, true, "Arial", 12);

            // Keys are 100 x 5 with no border and no gap between them, so each series shows as a
            // thick colored bar next to its name on a transparent background.
            oLeg.setAlignment(Chart.BottomCenter);
            oLeg.setBackground(Chart.Transparent, Chart.Transparent);
            oLeg.setKeySize(100,5);
            oLeg.setKeyBorder(Chart.Transparent);
            oLeg.setKeySpacing(0,5);
            // The legend is centred over the plot area rather than the whole chart: x = 100 + (520
            // - width) / 2, which is 210 for a 300-pixel legend. Its y position is kept.
            oLeg.setPos(oPlot.getLeftX() + (oPlot.getWidth() - oLeg.getWidth()) / 2, oLeg.getTopY());

            //Center the title over the plot area
            oHeading.setPos(oPlot.getLeftX() + (oPlot.getWidth() - oHeading.getWidth()) / 2, oHeading.getTopY());

            // The raw SVG bytes are returned without the GetInstreamGraphSVG post-processing used
            // for the bar charts.
            return oGraph.makeChart2(Chart.SVG);
        }

        //Return the Summary Presentation graph for PRS.
        static byte[] CreatePRSGraph(ReportData<ParameterHelper, ManagedVar> data, XmlNode xn)
        {
            ParameterHelper _opar = data.AppParams;
            ManagedVar _ovar      = data.AppData;
            XmlNode sTable        = data.StringTable;

            // This uses the same canvas, axes, trimming and legend layout as CreatePETGraph, but
            // it has no title and three series instead of two.
            XYChart oGraph = new XYChart(720, 460);
            LineLayer oLine;
            short s;
            bool bEnglish = _ovar.mvoReportLanguage == 0;

            string[] sLabels = new string[_ovar.mAge100 + (short)(1)];
            for (s = 0; s <= _ovar.mAge100; s++)
                sLabels[s] = System.Convert.ToString(s);

            oGraph.enableVectorOutput();
            oGraph.setBorder(0x000000);
            //Configure the Plot area for the first graph
            PlotArea oPlot = oGraph.setPlotArea(100, 60, 520, 260, 0xE0E0E0);                

            oGraph.yAxis().setTitle((bEnglish) ? "Value ($)" : "Valeur ($)","Arial Bold", 12);
            oGraph.yAxis().setLabelFormat((bEnglish) ? "{value|0,.}" : "{value|0 ,}");
            oGraph.xAxis().setTitle((bEnglish) ? "Year" : "Année","Arial Bold", 12);
            oLine = oGraph.addLineLayer(0x6666FF);
            oLine.setLineWidth(3);
            //Display year on X axis
            oGraph.xAxis().setLabels(sLabels);
            // Every fifth year label is drawn, and the trim that follows drops index 0, as in
            // CreatePETGraph.
            oGraph.xAxis().setLabelStep(5);
            //Set the x axis range
            oGraph.setTrimData(1, _ovar.mAge100);
            //Plot the first dataset
            oLine.addDataSet(_ovar.mvdaEstateNetOfBankLoan, 0xff6600, (bEnglish) ? (_ovar.mviConceptCIRP == 1 ? "Corporate Preferred Retirement Solution" : "Bank Loan") : (_ovar.mviConceptCIRP == 1 ? "Solution retraite-privilège Entreprise" : "Prêt bancaire"));                
            //Plot the second dataset
            oLine.addDataSet(_ovar.mvdaIR_WD_EstateValue, 65280, (bEnglish) ? "Policy Withdrawals" : "Retraits du contrat");
            //Plot the third dataset
            oLine.addDataSet(_ovar.mvdaAltInvNetBalance, 0x67aded, (bEnglish) ? "Alternative Investment Withdrawals" : "Retraits de l’autre placement");  

            //Configure the legend
            LegendBox oLeg = oGraph.addLegend(100, 450, true, "Arial", 12);

            oLeg.setAlignment(Chart.BottomCenter);
            oLeg.setBackground(Chart.Transparent, Chart.Transparent);
            oLeg.setKeySize(100,5);
            oLeg.setKeyBorder(Chart.Transparent);
            oLeg.setKeySpacing(0,5);
            // The legend is centred over the 520-pixel plot area starting at x = 100.
            oLeg.setPos(oPlot.getLeftX() + (oPlot.getWidth() - oLeg.getWidth()) / 2, oLeg.getTopY());

            // Returns the SVG bytes as produced by makeChart2.
            return oGraph.makeChart2(Chart.SVG);            
        }

        //Create the images to render on ProductConceptComparison.aspx page.
        static string CreateAltInvCompGraph(ReportData<ParameterHelper, ManagedVar> data, XmlNode xn, double[] values, string sTitle, string labelFormat, int w, int h)
        {
            ParameterHelper _opar = data.AppParams;
            ManagedVar _ovar      = data.AppData;
            XmlNode sTable        = data.StringTable;

            bool bEnglish = _ovar.mvoReportLanguage == 0;
            // There are five bar labels in a fixed order. values[i] is drawn with labels[i] and
            // labelColors[i], so callers must order their values as deferred gains, realized
            // gains, dividends, interest, then the life insurance figure.
            string[] labels = new string[] { ((bEnglish) ? "Deferred capital gains" : "Gains en capital différés"),
                                             ((bEnglish) ? "Realized capital gains" : "Gains en capital réalisés"),
                                             ((bEnglish) ? "Dividend income" : "Revenu de dividendes"),
                                             ((bEnglish) ? "Interest income" : "Revenu d’intérêt"),
                                             ((bEnglish) ? "Life insurance" : "Assurance vie") };
            // One color per bar, in label order; addBarLayer3 colours each bar with its own entry.
            int[] labelColors = new int[]
            {
                5605563, 10074965, 15636804, 4473958, 12277077
            };
            // The size comes from the caller; every caller shown passes 720 x 300, which holds the
            // 520 x 200 plot area set at (140, 100).
            XYChart c = new XYChart(w, h);

            // Set the text color and the border color
            c.setColor(Chart.TextColor, 0x333333);
            c.setBorder(0xCCCCCC);

            // Add title with 14 pts Arial Bold font
            TextBox oTitle = c.addTitle(sTitle, "Arial Bold", 14, 0x0000FF);
            // The title sits at y = 40 with a 230-pixel left margin and centred text, so it is
            // shifted right of the chart's centre.
            oTitle.setPos(0, 40);
            oTitle.setMargin2(230, 0, 0, 0);
            oTitle.setAlignment(Chart.Center);

            // Set the plotarea at (140, 100) and of size 520 x 200 pixels with a transparent background and
            // grey (cccccc) horizontal grid lines.
            c.setPlotArea(140, 100, 520, 200, Chart.Transparent, -1, Chart.Transparent, 0xCCCCCC);

            // Make the axes transparent
            c.xAxis().setColors(Chart.Transparent);
            // Both axis lines are made transparent, leaving only the labels and grid visible.
            c.yAxis().setColors(Chart.Transparent);

            // Change the axis label font to Calibri 10 pts.
            c.xAxis().setLabelStyle("Calibri", 10);
            c.yAxis().setLabelStyle("Calibri", 10);

            // Add a bar chart layer to the chart.
            BarLayer b = c.addBarLayer3(values, labelColors);
            b.setBorderColor(Chart.Transparent);
            // Swap the axis so that the bars are drawn horizontally
            c.setYAxisOnRight(true);
            // After the swap, the five category labels run down the vertical axis and the values
            // run along the horizontal one, so the bars are horizontal.
            c.swapXY();

            // Set bar gap to 50%
            b.setBarGap(0.5);

            // Use labels to highlight the bars
            b.setAggregateLabelFormat(labelFormat);
            //Font
            b.setAggregateLabelStyle("Calibri", 10);
            // Set the axis labels
            TextBox oXAxisLabel = c.xAxis().setLabels(labels);
            oXAxisLabel.setFontStyle("Calibri");
            oXAxisLabel.setFontSize(10);
            // This aims for one value tick about every 75 pixels, so the 520-pixel plot length
            // gets roughly seven ticks.
            c.yAxis().setTickDensity(75);
            // The caller's format drives both the bar-end labels and the value axis, e.g.
            // two-decimal percentages or whole dollars.
            c.yAxis().setLabelFormat(labelFormat);
            c.yAxis().setLabelStyle("Arial", 10);
            // The SVG bytes are decoded as UTF-8 and post-processed. The label anchor is the
            // plot's left x minus 20, i.e. 140 - 20 = 120, so the labels end 20 pixels left of the
            // bars.
            return GetInstreamGraphSVG(System.Text.Encoding.UTF8.GetString(c.makeChart2(Chart.SVG)), w, h, labels, c.getPlotArea().getLeftX() - 20);
        }

        /// <summary>
        /// Returns a short concept code when sAttrib is "id" and an empty string for any other
        /// attribute.
        /// </summary>
        public static string MainConceptID(ReportData<ParameterHelper, ManagedVar> data, string sAttrib, string sValue)
        {
            ParameterHelper _opar = data.AppParams;
            ManagedVar _ovar      = data.AppData;
            XmlNode sTable        = data.StringTable;

            if (sAttrib == "id")
            {
                // The flags are tested in a fixed order, so when several are 1 the first one wins:
                // PIRP, then CIRP, then EBP, then EBC. With none set, the result is "N/A".
                if (_ovar.mviConceptPIRP == 1)
                    return "PRS";
                else if (_ovar.mviConceptCIRP == 1)
                    return "CPRS";
                else if (_ovar.mviConceptEBP == 1)
                    return "PET";
                else if (_ovar.mviConceptEBC == 1)
                    return "CPET";
                else
                    return "N/A";
            }
            else
                return "";
        }

        /// <summary>
        /// For "id", coverage type 0 maps to "Single" and any other value maps to "Joint"; any
        /// other attribute gives an empty string.
        /// </summary>
        public static string MainCovType(ReportData<ParameterHelper, ManagedVar> data, string sAttrib, string sValue)
        {
            ParameterHelper _opar = data.AppParams;
            ManagedVar _ovar      = data.AppData;
            XmlNode sTable        = data.StringTable;

            if (sAttrib == "id")
            {
                if (_ovar.mvoCovType == 0)
                    return "Single";
                else
                    return "Joint";
            }
            else
                return "";
        }

        public static string MainLogoUrl(ReportData<ParameterHelper, ManagedVar> data, string sAttrib, string sValue)
        {
            ParameterHelper _opar = data.AppParams;
            ManagedVar _ovar      = data.AppData;
            XmlNode sTable        = data.StringTable;

            // sValue acts as a format string with {0} replaced by the module path, e.g.
            // "{0}/logo.png" becomes the module path followed by "/logo.png".
            return string.Format(sValue, _ovar.mvzModulePath);
        }

        /// <summary>
        /// Fills a clone of the header template. Every child named below must exist, and each holds
        /// a {0} placeholder or per-concept variant children.
        /// </summary>
        public static XmlNode[] MainHeader(ReportData<ParameterHelper,ManagedVar> data, XmlNode xn)
        {
            ParameterHelper _opar = data.AppParams;
            ManagedVar _ovar      = data.AppData;
            XmlNode sTable        = data.StringTable;

            XmlNode[] x = new XmlNode[1];
            // Cloning leaves the template node unchanged, so the same template can be filled again
            // on a later call.
            x[0] = xn.Clone();

            Node.SetDisplayFlag(x[0], true);
            XmlNode cn = x[0].SelectSingleNode("DesignedFor");
            // Values go into InnerXml unescaped and are parsed as XML; in this header only
            // ResidingIn is escaped.
            cn.InnerXml = string.Format(cn.InnerXml, _ovar.mvzDesignedForHeader);

            //Concept Name
            cn = x[0].SelectSingleNode("ConceptName");
            // ConceptName holds one child per concept, and its whole content is replaced by the
            // chosen child's content, tested in the same order as MainConceptID. If no flag is
            // set, the node keeps all its variants.
            if (_ovar.mviConceptPIRP == 1)
                cn.InnerXml = cn.SelectSingleNode("PRS").InnerXml;
            else if (_ovar.mviConceptCIRP == 1)
                cn.InnerXml = cn.SelectSingleNode("CPRS").InnerXml;
            else if (_ovar.mviConceptEBP == 1)
                cn.InnerXml = cn.SelectSingleNode("PET").InnerXml;
            else if (_ovar.mviConceptEBC == 1)
                cn.InnerXml = cn.SelectSingleNode("CPET").InnerXml;

            //Classification
            cn = x[0].SelectSingleNode("Classification");
            cn.InnerXml = string.Format(cn.InnerXml, _ovar.mvzClassification);
            
            //Product Name
            cn = x[0].SelectSingleNode("ProductName");
            cn.InnerXml = string.Format(cn.InnerXml, _ovar.mvzProductName);
            
            //Residing In
            cn = x[0].SelectSingleNode("ResidingIn");
            // Escape turns characters such as & and < into entities, so the text stays literal
            // inside the XML.
            cn.InnerXml = string.Format(cn.InnerXml, SecurityElement.Escape(_ovar.mvzResidingIn));
            
            //Plan Info
            cn = x[0].SelectSingleNode("PlanInfo");
            cn.InnerXml = string.Format(cn.InnerXml, _ovar.mvzPlanInfo);
            
            //Marginal Tax Rate
            cn = x[0].SelectSingleNode("MTR");
            // When the custom flag is 1, the custom string is used as is. Otherwise the tax rate
            // is shown with two decimals plus a percent sign, e.g. 43.7 gives "43.70%" in English
            // and "43.70 %" in French, with the decimal mark taken from the current culture.
            cn.InnerXml = string.Format(cn.InnerXml, _ovar.mvoMarginalTaxRateCustomYN == 1 ? _ovar.mvzCustomString : (string.Format("{0:F2}", _ovar.mvdTaxRate) + (_ovar.mvoReportLanguage == 0 ? "%" : " %")));
            
            //Covered Insured
            cn = x[0].SelectSingleNode("CovType");
            cn.InnerXml = string.Format(cn.InnerXml, _ovar.mvzCovType);

            return x;
        }

        public static XmlNode[] MainFooter(ReportData<ParameterHelper, ManagedVar> data, XmlNode xn)
        {
            ParameterHelper _opar = data.AppParams;
            ManagedVar _ovar      = data.AppData;
            XmlNode sTable        = data.StringTable;

            XmlNode[] x = new XmlNode[1];
            x[0] = xn.Clone();

            Node.SetDisplayFlag(x[0], true);
            XmlNode cn = x[0].SelectSingleNode("Version");
            cn.InnerXml = string.Format(cn.InnerXml, _ovar.mvcaVersion);

            //Agent
            cn = x[0].SelectSingleNode("PresentedBy");
            // mvoCurrentAgent indexes all the per-agent arrays; the selected agent name is escaped
            // before it is inserted.
            cn.InnerXml = string.Format(cn.InnerXml, SecurityElement.Escape(_ovar.mvzaAgentName[_ovar.mvoCurrentAgent]));

            //Date Time
            cn = x[0].SelectSingleNode("DateTime");
            // The date and time arrive as one preformatted string.
            cn.InnerXml = string.Format(cn.InnerXml, _ovar.mvzFooterDateTime);

            return x;
        }

        public static XmlNode[] MainAdditionalHeader(ReportData<ParameterHelper, ManagedVar> data, XmlNode xn)
        {
            ParameterHelper _opar = data.AppParams;
            ManagedVar _ovar      = data.AppData;
            XmlNode sTable        = data.StringTable;

            XmlNode[] x = new XmlNode[1];
            x[0] = xn.Clone();

            Node.SetDisplayFlag(x[0], true);

            //Additional Life Info.
            XmlNode cn = x[0].SelectSingleNode("AdditionalLivesInfo");
            cn.InnerXml = string.Format(cn.InnerXml, _ovar.mvzAdditionalLife);

            cn = x[0].SelectSingleNode("ESA");
            // Base product 0 picks the UL variant of the ESA text, and any other value picks the
            // WL variant; the chosen child's content replaces the whole ESA node.
            if (_ovar.mvoBaseProduct == 0)
                cn.InnerXml = cn.SelectSingleNode("UL").InnerXml;
            else
                cn.InnerXml = cn.SelectSingleNode("WL").InnerXml;

            cn = x[0].SelectSingleNode("ESAInfo");
            cn.InnerXml = string.Format(cn.InnerXml, _ovar.mvzESA);
            return x;
        }

        public static XmlNode[] MainCovPage(ReportData<ParameterHelper, ManagedVar> data, XmlNode xn)
        {
            ParameterHelper _opar = data.AppParams;
            ManagedVar _ovar      = data.AppData;
            XmlNode sTable        = data.StringTable;

            XmlNode[] x = new XmlNode[1];
            x[0] = xn.Clone();

            // The whole page is shown only when the cover-page flag is 1, but the children are
            // filled either way.
            Node.SetDisplayFlag(x[0], _ovar.mvoCCCoverPageYN == 1);

            //Present This Illustration to
            XmlNode cn = x[0].SelectSingleNode("DesignedFor");
            // The first name is always used. Names 1 to 4 are added only when non-empty, each
            // escaped and joined by <r/> elements that remain markup; for example "A", "", "C",
            // "", "" gives A<r/>C. The array needs at least five entries.
            string sTemp = SecurityElement.Escape(_ovar.mvzaDesignedFor[0]);

            for (short s = 1; s < 5; s++)
            {
                if (_ovar.mvzaDesignedFor[s].Length > 0)
                {
                    sTemp += "<r/>";
                    sTemp += SecurityElement.Escape(_ovar.mvzaDesignedFor[s]);
                }
            }
            cn.InnerXml = string.Format(cn.InnerXml, sTemp);

            //Applicant and Owner
            cn = x[0].SelectSingleNode("ApplicantOwner");

            sTemp = _ovar.mvzOwnerName;
            // The owner line appears only for names of two or more characters. The length is
            // tested on the raw text, before escaping.
            bool b = sTemp.Length > 1;
            Node.SetDisplayFlag(cn, b);
            sTemp = SecurityElement.Escape(sTemp);
            
            if (b)
                cn.InnerXml = string.Format(cn.InnerXml, sTemp);

            //Agent name
            cn = x[0].SelectSingleNode("AgentName");

            sTemp = _ovar.mvzaAgentName[_ovar.mvoCurrentAgent];
            // The agent name needs only one character to be shown, unlike the owner name.
            b = sTemp.Length > 0;
            Node.SetDisplayFlag(cn, b);
            sTemp = SecurityElement.Escape(sTemp);
            
            if (b)
                cn.InnerXml = string.Format(cn.InnerXml, sTemp);

            //Designation
            cn = x[0].SelectSingleNode("AgentDesignation");

            sTemp = _ovar.mvzaAgentDesignation[_ovar.mvoCurrentAgent];
            // Designation, phone and fax need at least two characters; name, agency, address,
            // city, province, email and date need one.
            b = sTemp.Length > 1;
            Node.SetDisplayFlag(cn, b);
            sTemp = SecurityElement.Escape(sTemp);

            if (b)
                cn.InnerXml = string.Format(cn.InnerXml, sTemp);

            //Agency name
            cn = x[0].SelectSingleNode("AgencyName");

            sTemp = _ovar.mvzaAgencyName[_ovar.mvoCurrentAgent];
            b = sTemp.Length > 0;
            Node.SetDisplayFlag(cn, b);
            sTemp = SecurityElement.Escape(sTemp);

            // Agency name, address, city, province, email and date replace the node's whole
            // content instead of filling a placeholder.
            if (b)
                cn.InnerXml = sTemp;

            //Address
            cn = x[0].SelectSingleNode("AgencyAddress");

            sTemp = _ovar.mvzaAgencyAddress[_ovar.mvoCurrentAgent];
            b = sTemp.Length > 0;
            Node.SetDisplayFlag(cn, b);
            sTemp = SecurityElement.Escape(sTemp);

            if (b)
                cn.InnerXml = sTemp;

            //City
            cn = x[0].SelectSingleNode("AgencyCity");

            sTemp = _ovar.mvzaAgencyCity[_ovar.mvoCurrentAgent];
            b = sTemp.Length > 0;
            Node.SetDisplayFlag(cn, b);
            sTemp = SecurityElement.Escape(sTemp);

            if (b)
                cn.InnerXml = sTemp;

            //Province
            cn = x[0].SelectSingleNode("AgentProvince");

            // The province is found in two steps: the current agent's province index, then that
            // entry of the report's province list. Here the text is escaped before its length is
            // tested.
            sTemp = SecurityElement.Escape(_ovar.mvzaProvinceListForReport[_ovar.mvoaAgentProvince[_ovar.mvoCurrentAgent]]);
            b = sTemp.Length > 0;
            Node.SetDisplayFlag(cn, b);

            if (b)
                cn.InnerXml = sTemp;

            //Phone
            cn = x[0].SelectSingleNode("AgencyPhone");

            sTemp = _ovar.mvzaAgencyPhone[_ovar.mvoCurrentAgent];
            b = sTemp.Length > 1;
            Node.SetDisplayFlag(cn, b);
            sTemp = SecurityElement.Escape(sTemp);

            if (b)
                cn.InnerXml = string.Format(cn.InnerXml, sTemp);

            //Fax
            cn = x[0].SelectSingleNode("AgencyFax");

            sTemp = _ovar.mvzaAgencyFax[_ovar.mvoCurrentAgent];
            b = sTemp.Length > 1;
            Node.SetDisplayFlag(cn, b);
            sTemp = SecurityElement.Escape(sTemp);

            if (b)
                cn.InnerXml = string.Format(cn.InnerXml, sTemp);

            //Email
            cn = x[0].SelectSingleNode("AgencyEMail");

            sTemp = _ovar.mvzaAgencyEMail[_ovar.mvoCurrentAgent];
            b = sTemp.Length > 0;
            Node.SetDisplayFlag(cn, b);
            sTemp = SecurityElement.Escape(sTemp);

            if (b)
                cn.InnerXml = sTemp;

            //Date
            cn = x[0].SelectSingleNode("SystemDate");

            // The system date is inserted without escaping.
            sTemp = _ovar.mvzSystemDate;
            b = sTemp.Length > 0;
            Node.SetDisplayFlag(cn, b);

            if (b)
                cn.InnerXml = sTemp;

            cn = x[0].SelectSingleNode("ConceptName");
            // Concept text for the trademark is the PRS wording for PIRP or CIRP and the PET
            // wording for EBP or EBC. The second test runs last, so it wins if flags from both
            // groups are set.
            if (_ovar.mviConceptPIRP == 1 || _ovar.mviConceptCIRP == 1)
                sTemp = cn.SelectSingleNode("PRS").InnerXml;

            if (_ovar.mviConceptEBP == 1 || _ovar.mviConceptEBC == 1)
                sTemp = cn.SelectSingleNode("PET").InnerXml;

            cn = x[0].SelectSingleNode("Trademark");
            // The trademark template takes {0} = the short product name and {1} = the concept text
            // chosen above.
            cn.InnerXml = string.Format(cn.InnerXml, _ovar.mvzProductNameShort, sTemp);

            return x;
        }

        public static XmlNode[] MainPET_ConceptMarketing(ReportData<ParameterHelper, ManagedVar> data, XmlNode xn)
        {
            ParameterHelper _opar = data.AppParams;
            ManagedVar _ovar      = data.AppData;
            XmlNode sTable        = data.StringTable;
            XmlNode[] x           = new XmlNode[1];
            x[0] = xn.Clone();

            // The marketing page is shown only for the EBP or EBC concept, and its content is left
            // as in the template.
            Node.SetDisplayFlag(x[0], _ovar.mviConceptEBP == 1 || _ovar.mviConceptEBC == 1);

            return x;
        }

        public static XmlNode[] MainAltInvComp(ReportData<ParameterHelper, ManagedVar> data, XmlNode xn)
        {
            ParameterHelper _opar = data.AppParams;
            ManagedVar _ovar      = data.AppData;
            XmlNode sTable        = data.StringTable;
            XmlNode[] x           = new XmlNode[1];
            x[0] = xn.Clone();

            // The page is shown only when the module name equals this exact, case-sensitive value,
            // but it is filled regardless.
            Node.SetDisplayFlag(x[0], _ovar.mvzModuleName == "ZENRAVEX");

            XmlNode cn = x[0].SelectSingleNode("PageTitle");
            Node.SetDisplayFlag(cn, true);
                        
            cn = x[0].SelectSingleNode("Headnotes");
            // Headnotes receives the comparison age as {0}.
            cn.InnerXml = string.Format(cn.InnerXml, _ovar.mviComparisonAge);
            // Every TextRow under LifeInsValues must carry an id attribute. Rows r1 and r2 are
            // filled and shown, and every other row is hidden.
            XmlNodeList lst = x[0].SelectNodes("LifeInsValues/TextRow");
            foreach (XmlNode cn_temp in lst)
            {
                string s = cn_temp.Attributes["id"].Value;
                if (s == "r1")
                {
                    Node.SetDisplayFlag(cn_temp, true);
                    // r1 gets {0} = "  *" for PIRP or CIRP, which matches Footnote2 shown under
                    // the same test. It gets {1} = string-table text: the shareholder wording for
                    // CIRP or EBC, and the estate wording otherwise.
                    cn_temp.InnerXml = string.Format(cn_temp.InnerXml, (_ovar.mviConceptPIRP == 1 || _ovar.mviConceptCIRP == 1) ? "  *" : "",
                                                    ((_ovar.mviConceptCIRP == 1 || _ovar.mviConceptEBC == 1) ? sTable.SelectSingleNode(@"ST_NetAmountToShareholders") : sTable.SelectSingleNode(@"ST_NetEstateValue")).InnerXml);
                }
                else if (s == "r2")
                {
                    Node.SetDisplayFlag(cn_temp, true);
                    // r2 gets the rate of return, the premiums paid and the net value, all at
                    // mviComparisonYear. The rate is divided by 100, so 5.25 is passed as 0.0525.
                    cn_temp.InnerXml = string.Format(cn_temp.InnerXml,
                                                        _ovar.mvdaIRR_EstateNetOfBankLoan[_ovar.mviComparisonYear] / 100,
                                                        _ovar.mvdaAccumulatedAnnualPremium[_ovar.mviComparisonYear],
                                                        _ovar.mvdaEstateNetOfBankLoan[_ovar.mviComparisonYear]);
                }
                else
                {
                    Node.SetDisplayFlag(cn_temp, false);
                }
            }

            //Footnote
            cn = x[0].SelectSingleNode("Footnote");

            // Base product 0 uses the UL footnote text, and any other value uses the WL text.
            if (_ovar.mvoBaseProduct == 0)
                cn.InnerXml = cn.SelectSingleNode("UL").InnerXml;
            else
                cn.InnerXml = cn.SelectSingleNode("WL").InnerXml;
            cn = x[0].SelectSingleNode("Footnote2");
            // Footnote2 is shown under the same PIRP-or-CIRP test that adds the asterisk to row
            // r1.
            Node.SetDisplayFlag(cn, _ovar.mviConceptPIRP == 1 || _ovar.mviConceptCIRP == 1);

            return x;
        }

        public static XmlNode[] MainAltInvCompGraph1(ReportData<ParameterHelper, ManagedVar> data, XmlNode xn)
        {
            ParameterHelper _opar = data.AppParams;
            ManagedVar _ovar      = data.AppData;
            XmlNode sTable        = data.StringTable;
            XmlNode[] x           = new XmlNode[1];
            XmlNode _cn;
            string sTemp;

            // Bar values are in label order: rate-solve entries 2, 3, 1 and 0 become deferred
            // gains, realized gains, dividends and interest. The last bar is the policy's rate of
            // return at the comparison year.
            double[] values = new double[] {    _ovar.mvdaAltInvRateSolve[2],
                                                _ovar.mvdaAltInvRateSolve[3],
                                                _ovar.mvdaAltInvRateSolve[1],
                                                _ovar.mvdaAltInvRateSolve[0],
                                                _ovar.mvdaIRR_EstateNetOfBankLoan[_ovar.mviComparisonYear]};
            // Two decimals plus a percent sign, so 5.25 reads 5.25% in English and 5,25 % in
            // French.
            string sLabelFormat = (_ovar.mvoReportLanguage == 0) ? "{value|2,.}%" : "{value|2 ,} %";
            x[0] = xn.Clone();
            Node.SetDisplayFlag(x[0], true);

            // Title holds two Concept children: the second is used for CIRP or EBC and the first
            // otherwise. Only the chosen child is flagged for display here.
            if (_ovar.mviConceptCIRP == 1 || _ovar.mviConceptEBC == 1)
                _cn = x[0].SelectSingleNode("Title").SelectNodes("Concept")[1];
            else
                _cn = x[0].SelectSingleNode("Title").SelectNodes("Concept")[0];

            // Formatting with no arguments turns doubled braces into single ones and leaves other
            // text as it is.
            sTemp = string.Format(_cn.InnerXml);
            Node.SetDisplayFlag(_cn, true);
            _cn = x[0].SelectSingleNode("Graph");
            // The CDATA-wrapped SVG returned by the helper becomes the Graph node's content.
            _cn.InnerXml = CreateAltInvCompGraph(data, xn, values, sTemp, sLabelFormat, 720, 300);
            Node.SetDisplayFlag(_cn, true);
            
            return x;
        }

        /// <summary>
        /// Same layout as MainAltInvCompGraph1, but the bars are dollar amounts from the deposit
        /// solve.
        /// </summary>
        public static XmlNode[] MainAltInvCompGraph2(ReportData<ParameterHelper, ManagedVar> data, XmlNode xn)
        {
            ParameterHelper _opar = data.AppParams;
            ManagedVar _ovar      = data.AppData;
            XmlNode sTable        = data.StringTable;
            XmlNode[] x           = new XmlNode[1];
            XmlNode _cn;
            string sTemp;

            // The same label order as the rate graph, with the last bar being the premiums
            // accumulated by the comparison year.
            double[] values = new double[] {    _ovar.mvdaAltInvDepositSolve[2],
                                                _ovar.mvdaAltInvDepositSolve[3],
                                                _ovar.mvdaAltInvDepositSolve[1],
                                                _ovar.mvdaAltInvDepositSolve[0],
                                                _ovar.mvdaAccumulatedAnnualPremium[_ovar.mviComparisonYear]};

            // Whole dollars, e.g. $1,234 in English and 1 234 $ in French.
            string sLabelFormat = (_ovar.mvoReportLanguage == 0) ? "${value|0,.}" : "{value|0 ,} $";
            x[0] = xn.Clone();
            Node.SetDisplayFlag(x[0], true);

            if (_ovar.mviConceptCIRP == 1 || _ovar.mviConceptEBC == 1)
                _cn = x[0].SelectSingleNode("Title").SelectNodes("Concept")[1];
            else
                _cn = x[0].SelectSingleNode("Title").SelectNodes("Concept")[0];

            sTemp = string.Format(_cn.InnerXml);
            Node.SetDisplayFlag(_cn, true);
            _cn = x[0].SelectSingleNode("Graph");
            _cn.InnerXml = CreateAltInvCompGraph(data, xn, values, sTemp, sLabelFormat, 720, 300);
            Node.SetDisplayFlag(_cn, true);
            
            return x;
        }
        
        /// <summary>
        /// Same as MainAltInvComp, but it reads the Alt1 arrays and also needs
        /// mvoCCAltInvCompAlt1YN to be 1 before the page is shown.
        /// </summary>
        public static XmlNode[] MainAltInvCompAlt1(ReportData<ParameterHelper, ManagedVar> data, XmlNode xn)
        {
            ParameterHelper _opar = data.AppParams;
            ManagedVar _ovar      = data.AppData;
            XmlNode sTable        = data.StringTable;
            XmlNode[] x           = new XmlNode[1];
            x[0] = xn.Clone();

            Node.SetDisplayFlag(x[0], _ovar.mvzModuleName == "ZENRAVEX" && _ovar.mvoCCAltInvCompAlt1YN == 1);

            XmlNode cn = x[0].SelectSingleNode("PageTitle");
            Node.SetDisplayFlag(cn, true);
                        
            cn = x[0].SelectSingleNode("Headnotes");
            cn.InnerXml = string.Format(cn.InnerXml, _ovar.mviComparisonAge);
            XmlNodeList lst = x[0].SelectNodes("LifeInsValues/TextRow");
            foreach (XmlNode cn_temp in lst)
            {
                string s = cn_temp.Attributes["id"].Value;
                if (s == "r1")
                {
                    Node.SetDisplayFlag(cn_temp, true);
                    cn_temp.InnerXml = string.Format(cn_temp.InnerXml, (_ovar.mviConceptPIRP == 1 || _ovar.mviConceptCIRP == 1) ? "  *" : "",
                                                    ((_ovar.mviConceptCIRP == 1 || _ovar.mviConceptEBC == 1) ? sTable.SelectSingleNode(@"ST_NetAmountToShareholders") : sTable.SelectSingleNode(@"ST_NetEstateValue")).InnerXml);
                }
                else if (s == "r2")
                {
                    Node.SetDisplayFlag(cn_temp, true);
                    // r2 uses the Alt1 rate, premiums and net value at the comparison year, with
                    // the rate divided by 100 as in MainAltInvComp.
                    cn_temp.InnerXml = string.Format(cn_temp.InnerXml,
                                                        _ovar.mvdaIRR_EstateNetOfBankLoanAlt1[_ovar.mviComparisonYear] / 100,
                                                        _ovar.mvdaAccumulatedAnnualPremiumAlt1[_ovar.mviComparisonYear],
                                                        _ovar.mvdaEstateNetOfBankLoanAlt1[_ovar.mviComparisonYear]);
                }
                else
                {
                    Node.SetDisplayFlag(cn_temp, false);
                }
            }

            //Footnote
            cn = x[0].SelectSingleNode("Footnote");

            if (_ovar.mvoBaseProduct == 0)
                cn.InnerXml = cn.SelectSingleNode("UL").InnerXml;
            else
                cn.InnerXml = cn.SelectSingleNode("WL").InnerXml;
            cn = x[0].SelectSingleNode("Footnote2");
            Node.SetDisplayFlag(cn, _ovar.mviConceptPIRP == 1 || _ovar.mviConceptCIRP == 1);

            return x;
        }

        public static XmlNode[] MainAltInvCompAlt1Graph1(ReportData<ParameterHelper, ManagedVar> data, XmlNode xn)
        {
            ParameterHelper _opar = data.AppParams;
            ManagedVar _ovar      = data.AppData;
            XmlNode sTable        = data.StringTable;
            XmlNode[] x           = new XmlNode[1];
            XmlNode _cn;
            string sTemp;

            // The rate-solve entries are in the same label order as MainAltInvCompGraph1, taken
            // from the Alt1 arrays, and the last bar is the Alt1 rate of return at the comparison
            // year.
            double[] values = new double[] {    _ovar.mvdaAltInvRateSolveAlt1[2],
                                                _ovar.mvdaAltInvRateSolveAlt1[3],
                                                _ovar.mvdaAltInvRateSolveAlt1[1],
                                                _ovar.mvdaAltInvRateSolveAlt1[0],
                                                _ovar.mvdaIRR_EstateNetOfBankLoanAlt1[_ovar.mviComparisonYear]};

            // Same percent format as the other rate graph, with two decimals and a space before %
            // in French.
            string sLabelFormat = (_ovar.mvoReportLanguage == 0) ? "{value|2,.}%" : "{value|2 ,} %";
            x[0] = xn.Clone();
            Node.SetDisplayFlag(x[0], true);

            if (_ovar.mviConceptCIRP == 1 || _ovar.mviConceptEBC == 1)
                _cn = x[0].SelectSingleNode("Title").SelectNodes("Concept")[1];
            else
                _cn = x[0].SelectSingleNode("Title").SelectNodes("Concept")[0];

            sTemp = string.Format(_cn.InnerXml);
            Node.SetDisplayFlag(_cn, true);
            _cn = x[0].SelectSingleNode("Graph");
            // The Alt1 chart uses the same 720 x 300 size as the other comparison graphs.
            _cn.InnerXml = CreateAltInvCompGraph(data, xn, values, sTemp, sLabelFormat, 720, 300);
            Node.SetDisplayFlag(_cn, true);
            
            return x;
        }
    }
}
