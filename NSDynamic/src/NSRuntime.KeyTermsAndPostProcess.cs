/*
 * Prepares parts of a generated report: a cloned key-terms XML table whose rows and cells are
 * shown or hidden by the concept flags in the managed data, lists of ledger durations with extra
 * flagged entries between groups, and one merged PDF from several streams. After the merge, text
 * matching CMD_INSERT is found by regular expression, and each match is replaced by a background
 * page stamp described by its comma-separated pieces. The merged document is then encrypted and
 * written to a new memory stream. None of these methods calls another.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Xml;

using Aspose.Pdf;
using Aspose.Pdf.Text;

using NSOutput;
using NSCommon;
using Managed;

namespace NSDynamic
{
  public static partial class NSRuntime
  {
    #region API Methods

    /// <summary>
    /// Returns a one-element array holding a flagged copy of the template node. A row or cell is
    /// shown when any of its listed concept flags equals 1.
    /// </summary>
    public static XmlNode[] MainKeyTerms(ReportData<ParameterHelper, ManagedVar> data, XmlNode xn) {
      ParameterHelper p = data.AppParams;
      ManagedVar m = data.AppData;
      XmlNode strT = data.StringTable;
      
      XmlNode[] xnlTables = new XmlNode[1];
      // Works on a clone, so the template keeps its original flags and can be reused on every
      // call.
      xnlTables[0] = xn.Clone();
      Node.SetDisplayFlag(xnlTables[0], true);
      
      XmlNodeList xnllKeyTerms = xnlTables[0].SelectNodes("TextTable/TextRow");
      foreach (XmlNode xnKeyTerm in xnllKeyTerms)
      {
        // Every row needs an id attribute; without one the lookup yields null and reading Value
        // throws.
        string row_id = xnKeyTerm.Attributes["id"].Value;
        switch (row_id)
        {
          case "rTotalNetInvestmentBalance":
            // Example: with mviConceptCIRP = 0 and mviConceptPIRP = 1, this row is shown.
            Node.SetDisplayFlag(xnKeyTerm, ((m.mviConceptCIRP == 1) || (m.mviConceptPIRP == 1)) ? true : false);
            break;
          case "rIRR":
            Node.SetDisplayFlag(xnKeyTerm, ((m.mviConceptPIRP == 1) || (m.mviConceptEBP == 1)) ? true : false);
            break;
          case "rAfterTaxShareholderDividend":
            Node.SetDisplayFlag(xnKeyTerm, (m.mviConceptCIRP==1) ? true : false);
            break;
          case "rNetEstateValue":
            Node.SetDisplayFlag(xnKeyTerm, ((m.mviConceptEBC == 1) || (m.mviConceptEBP == 1) || (m.mviConceptCIRP == 1) || (m.mviConceptPIRP == 1))? true : false);
            break;
          case "rNetInvestmentBalance":
          case "rCumulativeDeferredTax":
            Node.SetDisplayFlag(xnKeyTerm, ((m.mviConceptEBC == 1) || (m.mviConceptEBP == 1)) ? true : false);
            break;
          case "rAnnualDeferredTax":
            Node.SetDisplayFlag(xnKeyTerm, ((m.mviConceptPIRP == 1) || (m.mviConceptCIRP == 1)) ? true : false);
            break;
          case "rDeferredGrowth":
            Node.SetDisplayFlag(xnKeyTerm, ((m.mviConceptEBC == 1) || (m.mviConceptEBP == 1) || (m.mviConceptCIRP == 1) || (m.mviConceptPIRP == 1)) ? true : false);
            break;
          case "rNetCancellationValue":
            Node.SetDisplayFlag(xnKeyTerm, ((m.mviConceptPIRP == 1) || (m.mviConceptCIRP == 1)) ? true : false);
            break;
          case "rRDTOH":
          case "rRDTOHRefund":
          case "rTaxableDividend":
          case "rCapitalDividend":
          case "rCDA":
            Node.SetDisplayFlag(xnKeyTerm, ((m.mviConceptEBC == 1) || (m.mviConceptCIRP == 1)) ? true : false);
            break;
          case "rAnnualTaxPayable":
            Node.SetDisplayFlag(xnKeyTerm, ((m.mviConceptCIRP == 1) || (m.mviConceptPIRP == 1)|| (m.mviConceptEBC == 1) || (m.mviConceptEBP == 1)) ? true : false);
            break;
          case "rAnnualTaxableGrowth":
            Node.SetDisplayFlag(xnKeyTerm, ((m.mviConceptCIRP == 1) || (m.mviConceptPIRP == 1) || (m.mviConceptEBC == 1) || (m.mviConceptEBP == 1)) ? true : false);
            break;
          default:
            // Row ids not listed above are always hidden, so a new row stays invisible until it
            // gets its own case.
            Node.SetDisplayFlag(xnKeyTerm, false);
            break;
        }
      }

      // This second pass flags cells independently of their rows, so a cell inside a hidden row
      // still gets its own flag.
      xnllKeyTerms = xnlTables[0].SelectNodes("TextTable/TextRow/TextCell");
      foreach (XmlNode xnKeyTermName in xnllKeyTerms)
      {
        string cell_id = xnKeyTermName.Attributes["id"].Value;
        switch (cell_id)
        {
          case "namePET":
          case "descrPET":
            Node.SetDisplayFlag(xnKeyTermName, ((m.mviConceptEBP == 1) || (m.mviConceptPIRP == 1)) ? true : false);
            break;
          case "nameCPET":
          case "descrCPET":
            Node.SetDisplayFlag(xnKeyTermName, ((m.mviConceptEBC == 1) || (m.mviConceptCIRP == 1)) ? true : false);
            break;
          default:
            // Cells not listed above are always shown and depend only on their row's flag.
            Node.SetDisplayFlag(xnKeyTermName, true);
            break;
        }
      }

      return xnlTables;
    }



    #region private helpers

    /// <summary>
    /// Builds entries for durations iStart through iEnd inclusive, adding entries whose flag is
    /// true according to type. The result is empty when iStart &gt; iEnd.
    /// </summary>
    private static List<LedgerDuration> SetLedgerDurations(ReportData<ParameterHelper, ManagedVar> data, int iStart, int iEnd, int type)
    {
      ParameterHelper p = data.AppParams;
      ManagedVar m = data.AppData;
      XmlNode strT = data.StringTable;
      // The value from mAge100 only sets the initial capacity; the list grows past it if needed.
      List<LedgerDuration> ledgerDurations = new List<LedgerDuration>((int)m.mAge100);

      switch (type)
      { 
        case 0:
          for (int i = iStart; i <= iEnd; i++)
          {
            // Adds a flagged entry before each i with (i - 1) divisible by 5, but never before
            // iStart. Example: iStart 1, iEnd 12 gives 1–5, flag 6, 6–10, flag 11, 11, 12.
            if ((i-1) % 5 == 0 && i!= iStart)
            {
              ledgerDurations.Add(new LedgerDuration(i, true, null));
            }
            ledgerDurations.Add(new LedgerDuration(i, false, null));
          }
          break;
        case 1:
          for (int i = iStart; i <= iEnd; i++)
          {
            // Keeps only 5, 10, 25, 50 and iEnd. Each kept value except iEnd is followed by a
            // flagged copy. Example: iStart 1, iEnd 30 gives 5, flag 5, 10, flag 10, 25, flag 25,
            // 30.
            switch (i)
            {
              case 5:
              case 10:
              case 25:
              case 50:
                break;
              default:
                // continue skips to the next i; break leaves only the inner switch, so iEnd falls
                // through to the Add below.
                if (i != iEnd)
                  continue;
                else
                  break;
            }
            ledgerDurations.Add(new LedgerDuration(i, false, null));
            if (i != iEnd)
              ledgerDurations.Add(new LedgerDuration(i, true, null));
          }
          break;

        // Any type other than 0 or 1 produces the same list as type 0.
        default:
          for (int i = iStart; i <= iEnd; i++)
          {
            if (( i - 1) % 5 == 0 && i != iStart)
            {
              ledgerDurations.Add(new LedgerDuration(i, true, null));
            }
            ledgerDurations.Add(new LedgerDuration(i, false, null));
          }
          break; 
      }
      return ledgerDurations;
    }

    public static MemoryStream PostProcessReport(ParameterHelper p, ManagedVar m, MemoryStream[] pdfStreams, MemoryStream msLicense)
    {
      MemoryStream msOut = new MemoryStream();

      Aspose.Pdf.License license = new Aspose.Pdf.License();
      // The license is applied before any Document is created.
      license.SetLicense(msLicense);

      // Open the source PDF.   
      int index = 1;
      string[] strSeperate = { "," };
      // The first stream is the base document, so an empty array throws here. The other streams
      // are appended in array order.
      Document masterPDF = new Document(pdfStreams[0]);
      while (index  < pdfStreams.Length)
      {
        Document toJoin = new Document(pdfStreams[index]);
        masterPDF.Pages.Add(toJoin.Pages);
        index++;
      }

      // Create TextFragmentAbsorber object to find all instances of the input search phrase
      TextFragmentAbsorber textFragmentAbsorber = new TextFragmentAbsorber(CMD_INSERT);

      // Enable regular expression search for CMD_INSERT
      TextOptions.TextSearchOptions searchOptions = new TextOptions.TextSearchOptions(true);
      // The true argument makes the absorber treat CMD_INSERT as a regular expression.
      textFragmentAbsorber.TextSearchOptions = searchOptions;

      // Accept the absorber for all the pages
      masterPDF.Pages.Accept(textFragmentAbsorber);


      // Get the extracted text fragments into a collection
      TextFragmentCollection textFragmentCollection = textFragmentAbsorber.TextFragments;

      // Loop through the fragments
      foreach (TextFragment textFragment in textFragmentCollection) // Update text and other properties
      {
        // Each match needs at least three comma-separated pieces: piece 1 names a file in the img
        // folder, and piece 2 must parse as an integer page number, or this throws.
        string[] piecesImg = textFragment.Text.Split(strSeperate, StringSplitOptions.None);
        PdfPageStamp stamp = new PdfPageStamp(m.mCurrentDirectory+@"\img\"+piecesImg[1], System.Convert.ToInt32(piecesImg[2]));
        // Places the stamp behind the page's existing content.
        stamp.Background = true;
        textFragment.Page.AddStamp(stamp);
        // Replace the text value
        textFragment.Text = "";
      }

      // Save the complete document
      masterPDF.Encrypt(String.Empty, (Guid.NewGuid()).ToString(), Permissions.PrintDocument | Permissions.ExtractContentWithDisabilities | Permissions.PrintingQuality, CryptoAlgorithm.AESx256);
      // The owner password is a fresh GUID that is not kept, so the file opens with the empty user
      // password and only the listed permissions.
      masterPDF.Save(msOut);
      return msOut;
    }

    #endregion
    #endregion
  }
}
