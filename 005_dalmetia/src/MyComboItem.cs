/*
 * A text and value pair used as a list entry. ToString returns the text, so controls that show
 * items through ToString display the text while the value stays available for lookup.
 */
namespace dalmetia
{

    public class MyComboItem
    {
        private string _Text;
        private object _Value;
        public string Text
        {
            get
            {
                return _Text;
            }

            set
            {
                _Text = value;
            }
        }

        public object Value
        {
            get
            {
                return _Value;
            }

            set
            {
                _Value = value;
            }
        }

        public MyComboItem()
        {
        }

        public MyComboItem(string text, object value)
        {
            _Text = text;
            _Value = value;
        }

        public override string ToString()
        {
            // Returns null when the text was never set.
            return _Text;
        }

    }
}
