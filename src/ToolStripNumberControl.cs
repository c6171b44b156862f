/*
 * Puts a NumericUpDown into a tool strip. The hosted control's ValueChanged is wired in
 * OnSubscribeControlEvents and re-raised as this item's own ValueChanged, with the item as sender.
 * The Minimum, Maximum, Value and TextAlign properties read and write the hosted control directly.
 */
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace ModbusTcpServer
{
    [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.ToolStrip)]
    public class ToolStripNumberControl : ToolStripControlHost
    {
        public ToolStripNumberControl()
            : base(new NumericUpDown())
        {
        }

        protected override void OnSubscribeControlEvents(Control control)
        {
            base.OnSubscribeControlEvents(control);
            ((NumericUpDown)control).ValueChanged += new System.EventHandler(OnValueChanged);
        }

        /// <summary>
        /// A fresh delegate still removes the handler, since delegates compare by target and
        /// method.
        /// </summary>
        protected override void OnUnsubscribeControlEvents(Control control)
        {
            base.OnUnsubscribeControlEvents(control);
            ((NumericUpDown)control).ValueChanged -= new System.EventHandler(OnValueChanged);
        }

        public event System.EventHandler ValueChanged;

        /// <summary>
        /// Without AutoSize the item keeps the size it was given; Mono's tool strip layout would
        /// otherwise shrink it to the spinner's width.
        /// </summary>
        public override System.Drawing.Size GetPreferredSize(System.Drawing.Size constrainingSize)
        {
            return AutoSize ? base.GetPreferredSize(constrainingSize) : Size;
        }

        /// <summary>
        /// Exposes the hosted control itself, typed only as Control.
        /// </summary>
        public Control NumericUpDownControl
        {
            get
            {
                return Control;
            }
        }
        public decimal Maximum
        {
            get
            {
                return ((NumericUpDown)Control).Maximum;
            }
            set
            {
                ((NumericUpDown)Control).Maximum = value;
            }
        }

        public decimal Minimum
        {
            get
            {
                return ((NumericUpDown)Control).Minimum;
            }
            set
            {
                ((NumericUpDown)Control).Minimum = value;
            }
        }

        public decimal Value
        {
            get
            {
                return ((NumericUpDown)Control).Value;
            }
            // A value outside Minimum to Maximum makes NumericUpDown throw. The catch drops the
            // exception, and the previous value stays.
            set
            {
                try
                {
                    ((NumericUpDown)Control).Value = value;
                }
                catch
                {

                };
            }
        }

        public HorizontalAlignment TextAlign
        {
            get
            {
                return ((NumericUpDown)Control).TextAlign;
            }
            set
            {
                ((NumericUpDown)Control).TextAlign = value;
            }
        }

        /// <summary>
        /// Passes the host item, not the inner control, as sender, so handlers see this item.
        /// </summary>
        public void OnValueChanged(object sender, System.EventArgs e)
        {
            // Raise the ValueChanged event.
            if (ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }
    }
}
