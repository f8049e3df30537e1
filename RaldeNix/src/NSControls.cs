/*
 * Builds a TreeView from a folder on disk, adding subfolders before files and giving each node the
 * shell's small icon for its path. Each node stores its full path in Tag, so a double-click can
 * open the item through the shell. The tree methods share only the tree's ImageList, whose images
 * are keyed by full path. The first call must pass tree.Nodes so the tree is reset and wired
 * before nodes are added. Separately, ProcessMLIDate turns a loosely written French or English
 * date into the ddMMyyyy form.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace RaldeNix
{
    public class NSControls
    {
        #region constants

        /// <summary>
        /// Flag bits for SHGetFileInfo; together they request the small icon handle, which comes
        /// back in hIcon.
        /// </summary>
        private const uint SHGFI_SMALLICON = 0x1;
        private const uint SHGFI_ICON = 0x100;

        #endregion

        #region file system tree

        /// <summary>
        /// Pass tree.Nodes on the outer call; each recursive call passes a child node's collection,
        /// which is how the method tells the root level from a nested one.
        /// </summary>
        public static void PopulateTreeFromFileSystem(TreeView tree, TreeNodeCollection nodes, string sPath)
        {
            DirectoryInfo diFolder = new DirectoryInfo(sPath);
            TreeNode tnNode;
            DirectoryInfo[] diaSubFolders;
            FileInfo[] fiaFiles;
            try
            {
                diaSubFolders = diFolder.GetDirectories();
                fiaFiles = diFolder.GetFiles();
            }
            catch (UnauthorizedAccessException)
            {
                // Access denied on the root folder goes to the caller, while an unreadable
                // subfolder stays in the tree as a node with no children.
                if (nodes == tree.Nodes)
                {
                    throw;
                }
                return;
            }
            SHFILEINFO shfi = new SHFILEINFO();
            Icon icon;

            if (nodes == tree.Nodes)
            {
                tree.Nodes.Clear();
                tree.ImageList = new ImageList();
                tree.ImageList.ColorDepth = ColorDepth.Depth32Bit;
                // Removing before adding leaves exactly one handler attached however many times
                // the tree is refilled.
                tree.NodeMouseDoubleClick -= OnTreeNodeMouseDoubleClick;
                tree.NodeMouseDoubleClick += OnTreeNodeMouseDoubleClick;
            }

            foreach (DirectoryInfo diSub in diaSubFolders)
            {
                Interop.SHGetFileInfo(diSub.FullName, 0, ref shfi, (uint)Marshal.SizeOf(shfi), SHGFI_ICON | SHGFI_SMALLICON);
                icon = Icon.FromHandle(shfi.hIcon);
                // The full path is the image key, and the node's ImageKey and SelectedImageKey
                // below use the same key.
                tree.ImageList.Images.Add(diSub.FullName, icon);
                Interop.DestroyIcon(shfi.hIcon);

                tnNode = new TreeNode(diSub.Name);
                tnNode.ImageKey = tnNode.SelectedImageKey = diSub.FullName;
                tnNode.Tag = diSub.FullName;
                nodes.Add(tnNode);

                // Depth first: a folder's whole subtree is built before its next sibling is added.
                PopulateTreeFromFileSystem(tree, tnNode.Nodes, diSub.FullName);
            }

            foreach (FileInfo fiFile in fiaFiles)
            {
                Interop.SHGetFileInfo(fiFile.FullName, 0, ref shfi, (uint)Marshal.SizeOf(shfi), SHGFI_ICON | SHGFI_SMALLICON);
                icon = Icon.FromHandle(shfi.hIcon);
                tree.ImageList.Images.Add(fiFile.FullName, icon);
                Interop.DestroyIcon(shfi.hIcon);

                tnNode = new TreeNode(fiFile.Name);
                tnNode.ImageKey = tnNode.SelectedImageKey = fiFile.FullName;
                tnNode.Tag = fiFile.FullName;
                nodes.Add(tnNode);
            }
        }

        /// <summary>
        /// Tag holds the full path set during population; shell execution with the open verb
        /// launches it in its default handler.
        /// </summary>
        private static void OnTreeNodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            ProcessStartInfo psi = new ProcessStartInfo(e.Node.Tag.ToString());
            psi.UseShellExecute = true;
            psi.Verb = "open";
            Process.Start(psi);
        }

        #endregion

        #region dates

        /// <summary>
        /// Trims the input and returns an empty one unchanged. It then translates a French month
        /// name, splits the month from adjoining digits and turns separators into spaces, then
        /// parses with en-CA rules and formats the result as ddMMyyyy.
        /// </summary>
        public static string ProcessMLIDate(string sDate)
        {
            DateTime dtDate;
            IFormatProvider fpCulture = new CultureInfo("en-CA", false);
            string sLower;
            string sResult;
            string sBuild;
            int iPos;
            int iMonth;
            int iPass;
            char cChar;
            bool bFound = false;
            int iMonthCount = 16;
            // The four tables are parallel, 16 entries each: a month with two French spellings
            // takes two slots and the English side repeats the name, so index i is the same month
            // in every table.
            string[] saShortEn = new string[] { "jan", "feb", "feb", "mar", "apr", "may", "jun", "jun", "jul", "aug", "aug", "sep", "oct", "nov", "dec", "dec" };
            string[] saShortFr = new string[] { "jan", "fév", "fev", "mar", "avr", "mai", "jun", "jui", "jul", "aoû", "aou", "sep", "oct", "nov", "déc", "dec" };
            string[] saLongEn = new string[] { "january", "february", "february", "march", "april", "may", "june", "june", "july", "august", "august", "september", "october", "november", "december", "december" };
            string[] saLongFr = new string[] { "janvier", "février", "fevrier", "mars", "avril", "mai", "juin", "juin", "juillet", "août", "aout", "septembre", "octobre", "novembre", "décembre", "decembre" };
            char[] caSeparators;

            sDate = sDate.Trim();
            if (sDate.Length == 0)
            {
                return sDate;
            }

            sResult = sLower = sDate.ToLower();

            // Translate a French month name into English, long names first
            for (iPass = 0; iPass < 2 && !bFound; iPass++)
            {
                string[] saFrom = (iPass == 0 ? saLongFr : saShortFr);
                string[] saTo = (iPass == 0 ? saLongEn : saShortEn);

                // Long names are tried first so that 'juillet' becomes 'july' rather than having
                // its 'jui' prefix turned into 'jun'. Only the first match is replaced.
                for (iMonth = 0; iMonth < iMonthCount; iMonth++)
                {
                    iPos = sLower.IndexOf(saFrom[iMonth]);
                    if (iPos >= 0)
                    {
                        sResult = sLower.Substring(0, iPos);
                        sResult += saTo[iMonth];
                        sResult += sLower.Substring(iPos + saFrom[iMonth].Length);
                        bFound = true;
                        break;
                    }
                }
            }

            // Separate the month name from digits next to it
            bFound = false;
            // Worked case: '15mar2020' finds 'mar' at 2, and digits on both sides give
            // '15-mar-2020'. A following digit is checked only when at least two characters come
            // after the month.
            for (iPass = 0; iPass < 2 && !bFound; iPass++)
            {
                string[] saMonths = (iPass == 0 ? saLongEn : saShortEn);

                for (iMonth = 0; iMonth < iMonthCount; iMonth++)
                {
                    iPos = sResult.IndexOf(saMonths[iMonth]);
                    if (iPos >= 0)
                    {
                        if (iPos == 0)
                        {
                            sBuild = saMonths[iMonth];
                        }
                        else
                        {
                            sBuild = sResult.Substring(0, iPos);
                            cChar = sResult[iPos - 1];
                            if (cChar >= '0' && cChar <= '9')
                            {
                                sBuild += "-";
                            }
                            sBuild += sResult.Substring(iPos, saMonths[iMonth].Length);
                        }

                        if (iPos + 1 + saMonths[iMonth].Length < sResult.Length)
                        {
                            cChar = sResult[iPos + saMonths[iMonth].Length];
                            if (cChar >= '0' && cChar <= '9')
                            {
                                sBuild += "-";
                            }
                        }

                        sBuild += sResult.Substring(iPos + saMonths[iMonth].Length);
                        sResult = sBuild;
                        bFound = true;
                        break;
                    }
                }
            }

            caSeparators = new char[] { '.', '-', '/' };
            for (iMonth = 0; iMonth < caSeparators.Length; iMonth++)
            {
                sResult = sResult.Replace(caSeparators[iMonth], ' ');
            }

            try
            {
                // Text with no separators is taken as compact digits and split after the second
                // and fourth characters, so '150320' becomes '15 03 20'. Input shorter than five
                // characters makes Insert throw and lands in the fallback.
                if (sResult.IndexOf(' ') == -1)
                {
                    sResult = sResult.Insert(2, " ");
                    sResult = sResult.Insert(5, " ");
                }
                // A fixed culture makes parsing independent of the machine's regional settings.
                dtDate = DateTime.Parse(sResult, fpCulture, DateTimeStyles.NoCurrentDateDefault);
                sResult = dtDate.ToString("ddMMyyyy");
            }
            catch (Exception)
            {
                // Any failure in splitting or parsing returns this fixed value instead of
                // throwing.
                sResult = "01011001";
            }

            return sResult;
        }

        #endregion
    }
}
