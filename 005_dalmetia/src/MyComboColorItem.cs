/*
 * Defines an item type that pairs display text, an arbitrary value and a Color. The parameterless
 * constructor chains to the three-argument one, passing null text, a null value and the default
 * Color.
 */
using DevExpress.XtraRichEdit;
using DevExpress.XtraEditors;

using System.Drawing;
using ixnotia;
using System.Resources;
using DevExpress.XtraEditors.Controls;



namespace dalmetia
{
	public class MyComboColorItem
    {
        public string Text
        {
            get => null;
			set
			{}
		}

        public object Value
        {
            get => null;
            set
            {

            }
        }

        public System.Drawing.Color ColorObj
        {
            get=> default(System.Drawing.Color);
            set
            {

            }
        }

        /// <summary>
        /// Delegates to the main constructor, where color falls back to default(Color) through its
        /// optional parameter.
        /// </summary>
        public MyComboColorItem() : this(null, null) { }

        public MyComboColorItem(string text, object value, System.Drawing.Color color = default(System.Drawing.Color))
        {}

        public override string ToString()
        {
            return null;
        }
    }
}
