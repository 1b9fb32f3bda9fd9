/*
 * Routes key presses and activation of one form to optional callbacks. Enter, Escape and every
 * other character each have their own action. ActivatedAction runs when the form is activated and
 * also before EnterAction on Enter. The constructor subscribes to the form's events, so actions
 * can be assigned or replaced afterwards and take effect on the next event. Any action left null
 * is skipped.
 */
using System;
using System.Windows.Forms;

namespace dalmetia
{
    public class KeyPressBinder
    {
        private Form _FormHost;
        private Action _ActivatedAction, _EscAction;
        private Action _EnterAction;
        private Action<KeyPressEventArgs> _OtherAction;

        public Form FormHost
        {
            get
            {
                return _FormHost;
            }

            set
            {
                // Only replaces the stored reference; the handlers stay attached to the form given
                // to the constructor.
                _FormHost = value;
            }
        }

        public Action ActivatedAction
        {
            get
            {
                return _ActivatedAction;
            }

            set
            {
                _ActivatedAction = value;
            }
        }

        public Action EnterAction
        {
            get
            {
                return _EnterAction;
            }

            set
            {
                _EnterAction = value;
            }
        }

        public Action EscAction
        {
            get
            {
                return _EscAction;
            }

            set
            {
                _EscAction = value;
            }
        }

        public Action<KeyPressEventArgs> OtherAction
        {
            get
            {
                return _OtherAction;
            }

            set
            {
                _OtherAction = value;
            }
        }

        public KeyPressBinder(Form formHost)
        {
            _FormHost = formHost;
            // The form raises KeyPress for keys typed into child controls only when its KeyPreview
            // is set.
            _FormHost.KeyPress += new KeyPressEventHandler(_FormHost_KeyPress);
            _FormHost.Activated += new EventHandler(_FormHost_Activated);
        }

        private void _FormHost_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys.Enter is 13 and Keys.Escape is 27, matching the carriage-return and escape
            // characters that KeyPress delivers.
            if (e.KeyChar == (int)Keys.Enter)
            {
                // On Enter the activation action runs first, then the Enter action.
                if (_ActivatedAction != null)
                {
                    _ActivatedAction();
                }
                if (_EnterAction != null)
                {
                    _EnterAction();
                }
            }
            else if (e.KeyChar == (int)Keys.Escape)
            {
                if (_EscAction != null)
                {
                    _EscAction();
                }
            }
            else
            {
                // Receives the event args, so it can read the character or set Handled.
                if (_OtherAction != null)
                {
                    _OtherAction(e);
                }
            }
        }

        private void _FormHost_Activated(object sender, EventArgs e)
        {
            if (_ActivatedAction != null)
            {
                _ActivatedAction();
            }
        }


    }
}
