/*
 * Compares controls by position for sorting into tab order, treating coordinates within 5 pixels
 * as equal.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RaldeNix
{
    public class TabOrderSort : IComparer<Control>
    {
        private AutoTabOrder eTabOrder;

        public TabOrderSort(AutoTabOrder eTabOrder)
        {
            this.eTabOrder = eTabOrder;
        }

        /// <summary>
        /// AccrossDown orders by Top, then by Left within a row; DownAccross orders by Left, then
        /// by Top within a column. Under None, or when two controls lie within 5 pixels on both
        /// axes, they compare equal.
        /// </summary>
        int IComparer<Control>.Compare(Control cx, Control cy)
        {
            if (eTabOrder == AutoTabOrder.AccrossDown)
            {
                if ((cx.Top) < (cy.Top - 5))
                {
                    return -1;
                }
                else if (cx.Top > cy.Top + 5)
                {
                    return 1;
                }
                else
                {
                    // Example: Tops 100 and 104 count as one row, so Lefts 10 and 200 decide and
                    // the control at 10 sorts first.
                    if (cx.Left < cy.Left - 5)
                    {
                        return -1;
                    }
                    else if (cx.Left > cy.Left + 5)
                    {
                        return 1;
                    }
                }
            }
            else if (eTabOrder == AutoTabOrder.DownAccross)
            {
                if ((cx.Left) < (cy.Left - 5))
                {
                    return -1;
                }
                else if (cx.Left > cy.Left + 5)
                {
                    return 1;
                }
                else
                {
                    if (cx.Top < cy.Top - 5)
                    {
                        return -1;
                    }
                    else if (cx.Top > cy.Top + 5)
                    {
                        return 1;
                    }
                }
            }
            return 0;
        }
    }
}
