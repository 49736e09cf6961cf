/*
 * Shows a prepared text listing in a single read-only text box that fills the window. The
 * monospaced font keeps padded columns lined up, and it scrolls both ways.
 */
using System.Windows.Forms;

namespace FitnessManager
{
    public class FrmListing : System.Windows.Forms.Form
    {
        private System.Windows.Forms.TextBox TXTBListing;

        // The listing is shown whole and read-only; wordWrap false keeps each padded row on one
        // line.
        public FrmListing(string listing, bool wordWrap)
        {
            InitializeComponent();
            this.TXTBListing.WordWrap = wordWrap;
            this.TXTBListing.Text = listing;
        }

        private void InitializeComponent()
        {
            this.TXTBListing = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // TXTBListing
            // 
            this.TXTBListing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TXTBListing.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9F);
            this.TXTBListing.Multiline = true;
            this.TXTBListing.Name = "TXTBListing";
            this.TXTBListing.ReadOnly = true;
            this.TXTBListing.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.TXTBListing.TabIndex = 0;
            // 
            // FrmListing
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.TXTBListing);
            this.Name = "FrmListing";
            this.ShowIcon = false;
            this.Text = "FitnessManager Listing";
            this.ResumeLayout(false);
        }
    }
}
