/*
 * Holds one entry for a checked list: display text, an arbitrary value object and a checked flag,
 * each with a plain get and set. ToString returns the text, so list controls that show items
 * through ToString display sText.
 */
namespace dalmetia
{
    public class MyCheckedComboItem
    {
        private string m_sText;

        private object m_Value;

        private bool m_bChecked;

        public string sText
        {
            get { return m_sText; }
            set { m_sText = value; }
        }

        public object Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        public bool bChecked
        {
            get
            {
                return m_bChecked;
            }
            set
            {
                m_bChecked = value;
            }
        }

        /// <summary>
        /// After this constructor, text and value are null and the flag is false until set.
        /// </summary>
        public MyCheckedComboItem()
        {

        }

        public MyCheckedComboItem(string text, object value, bool isChecked)
        {
            m_sText = text;
            m_Value = value;
            m_bChecked = isChecked;
        }

        public override string ToString()
        {
            // Returns null when no text has been set.
            return m_sText;
        }
    }
}
