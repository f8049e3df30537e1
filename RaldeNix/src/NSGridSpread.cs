/*
 * Spreadsheet-style SandGrid pieces: a text editor that right-aligns input, a row that writes its
 * own label centered in its header, and a renderer that skips glyphs of type None.
 */
using System.Drawing;

using Divelements.SandGrid;
using Divelements.SandGrid.Rendering;

namespace RaldeNix
{
    public class NSSpreadTextBoxEditor : GridTextBoxEditor
    {
        public NSSpreadTextBoxEditor()
            : base()
        {
            TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        }
    }

    public class NSGridSpreadRow : GridRow
    {
        /// <summary>
        /// Label supplied at construction and drawn in the row header.
        /// </summary>
        string _text;

        public NSGridSpreadRow(string sText)
            : base()
        {
            _text = sText;
        }

        protected override void DrawHeader(RenderingContext context, TextFormattingInformation defaultTextFormat)
        {
            // The standard header is drawn first so the label lands on top of it.
            base.DrawHeader(context, defaultTextFormat);

            int index = IndexInGrid;

            using (TextFormattingInformation centeredFormat = TextFormattingInformation.CreateFormattingInformation(false, false, StringAlignment.Center, StringAlignment.Center, true))
            {
                IndependentText.DrawText(context.Graphics, _text, Font, this.HeaderBounds, centeredFormat, SystemColors.ControlText);
            }
        }
    }

    public class NSGridSpreadRenderer : Office2007Renderer
    {
        public override void DrawGlyph(Graphics graphics, Rectangle bounds, SandGridGlyphType glyphType)
        {
            // A None glyph is skipped, so nothing is drawn for it.
            if(glyphType != SandGridGlyphType.None)
            {
                base.DrawGlyph(graphics, bounds, glyphType);
            }
        }
    }
}
