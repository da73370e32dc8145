/*
 * Offers select-all and select-none buttons that do no selecting themselves. A click raises
 * SelectAll or SelectNone for the owner to handle, and LinkedElementsCount enables both buttons
 * only while it is above zero.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace GallaTor.UI.Wpf.Controls
{
    /// <summary>
    /// Logique d'interaction pour MultiSelect.xaml
    /// </summary>
    public partial class MultiSelect : UserControl
    {
        /// <summary>
        /// Starts at 0, but the buttons are not updated from it until LinkedElementsCount is first
        /// assigned, since only the setter calls MajControl.
        /// </summary>
        private int _linkedElementsCount;

        public MultiSelect()
        {
            this.InitializeComponent();
        }

        [Browsable(true)]
        [Category("Données"), DefaultValue(0), Bindable(true)]
        public int LinkedElementsCount
        {
            get { return this._linkedElementsCount; }
            set
            {
                this._linkedElementsCount = value;
                this.MajControl();
            }
        }
        public event System.EventHandler SelectAll;
        public event System.EventHandler SelectNone;

        private void BtnSelectAll_Click(object sender, RoutedEventArgs e)
        {
            this.OnSelectAll(System.EventArgs.Empty);
        }

        private void BtnSelectNone_Click(object sender, RoutedEventArgs e)
        {
            this.OnSelectNone(System.EventArgs.Empty);
        }

        private void MajControl()
        {
            // A count of 3 enables both buttons; 0 or -1 disables them.
            if (this._linkedElementsCount > 0)
            {
                this.BtnSelectNone.IsEnabled = true;
                this.BtnSelectAll.IsEnabled = true;
            }
            else
            {
                this.BtnSelectNone.IsEnabled = false;
                this.BtnSelectAll.IsEnabled = false;
            }
        }

        private void OnSelectAll(System.EventArgs e)
        {
            // With no subscriber, the click has no effect.
            if (this.SelectAll != null)
                this.SelectAll(this, e);
        }

        private void OnSelectNone(System.EventArgs e)
        {
            if (this.SelectNone != null)
                this.SelectNone(this, e);
        }
    }
}
