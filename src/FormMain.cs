/*
 * Hosts one child form at a time inside a panel of the main window, under a strip of navigation
 * buttons driven by an XML configuration. SetConfig stores the configuration and rebuilds the
 * strip: defaultInit hides, disables and repositions both buttons, a Functionality element named
 * QRCODE or EASILYS re-enables its button, and ReorderNavButton closes gaps left by disabled ones.
 * Opening a child form closes the previous one. The thin expand button toggles the strip between
 * 10 and 100 pixels high.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Data;
using System.Xml.Linq;
using System.Windows.Forms;
using DMI;

namespace AppContainer
{
    internal class Clientinfos
    {
        private DMISQLInterface _con;

        public Clientinfos(DMI.DMISQLInterface con)
        {
            _con = con;
        }

        public string ClientUID
        {

            // Recomputed on every read by calling getClientUID; nothing is cached.
            get { return getClientUID(); }
        }

        private string getClientUID()
        {
            return string.Empty;
        }
    }
    public partial class Form1 : Form
    {
        private Button currentButton = null;
        private Form activeForm;
        /// <summary>
        /// Set only through SetConfig; while null, both navigation buttons stay hidden.
        /// </summary>
        private XElement configApp { get; set; }

        /// <summary>
        /// Order matters: ReorderNavButton walks this list left to right, so each hidden button
        /// shifts every later one.
        /// </summary>
        List<Button> NavButtons = new List<Button>();

        public Form1()
        {
            InitializeComponent();
            defaultInit();
        }

        private void defaultInit()
        {
            buttonQRCODE.Visible = false;
            buttonEasilys.Visible = false;
            buttonQRCODE.Enabled = false;
            buttonEasilys.Enabled = false;

            // Resetting positions on each call makes ReorderNavButton's shifts start from fixed X
            // values instead of piling up over repeated SetConfig calls.
            buttonQRCODE.Location = new Point(5, 12);
            buttonEasilys.Location = new Point(120, 12);

            // Clearing first keeps repeated calls from adding the same buttons twice.
            NavButtons.Clear();
            NavButtons.Add(buttonQRCODE);
            NavButtons.Add(buttonEasilys);
        }

        public void AddLog(string message)
        {
            richTextBox1.AppendText(message);
        }

        public void SetConfig(XElement conf)
        {
            this.configApp = conf;
            ApplyConfigForNav();
        }

        private void ApplyConfigForNav()
        {
            defaultInit();

            if (configApp != null)
                if (configApp.Elements("Functionality").Where(a => a.Attribute("Name").Value == "QRCODE").Any())
                    buttonQRCODE.Enabled = true;


            if (configApp != null)
                if (configApp.Elements("Functionality").Where(a => a.Attribute("Name").Value == "EASILYS").Any())
                    buttonEasilys.Enabled = true;

            ReorderNavButton();
        }
        private void ReorderNavButton()
        {
            // With QRCODE disabled and EASILYS enabled, delta reaches 115 after QRCODE, so EASILYS
            // moves from X 120 to 5; 115 is the 110-pixel button width plus the 5-pixel gap.
            int delta = 0;
            foreach (Button bt in NavButtons)
            {
                if (bt.Enabled)
                {
                    bt.Location = new Point(bt.Location.X - delta, bt.Location.Y);
                    bt.Visible = true;
                }
                else
                {
                    delta += 115;
                    bt.Visible = false;
                }
            }
        }

        private void buttonExpand_Click(object sender, EventArgs e)
        {
            // Any height other than 10 counts as expanded, so the first click at the designed
            // height of 100 collapses the strip.
            if (panelNavigation.Height != 10)
            {
                MinimiseNav();
            }
            else
            { 
                MaximiseNav();
            }
        }
        private void MinimiseNav()
        {
            panelNavigation.Height = 10;
        }

        private void MaximiseNav()
        {
            panelNavigation.Height = 100;
        }
       
        private void OpenChildForm(Form childForm, object btSender)
        {
            // Closing the previous child first keeps a single child form in the panel.
            if (activeForm != null)
            {
                activeForm.Close();
            }
            ActivateButton(btSender);
            activeForm = childForm;
            // A form must stop being top-level before it can be added to another control's
            // Controls collection.
            childForm.TopLevel = false;
            childForm.TopMost = true;
            childForm.AutoSize = true;
            childForm.FormBorderStyle = FormBorderStyle.None;
            childForm.Dock = DockStyle.Fill;
            panelParentAppContainer.Controls.Add(childForm);

            this.panelParentAppContainer.Tag = childForm;
            childForm.BringToFront();
            childForm.Show();
        }
        private void ActivateButton(object btSender)
        {
            if (btSender != null)
            {
                // Restyling happens only when a different button is passed; clicking the same
                // button again changes nothing.
                if (currentButton != btSender as Button)
                {
                    InactiveButtons();
                    currentButton = btSender as Button;
                    currentButton.ForeColor = Color.FromArgb(196, 87, 8);
                    currentButton.Font = new Font("Microsoft Sans Serif", 12, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));

                }
            }

        }

        private void InactiveButtons()
        {
        }

        private void buttonEasilys_Click(object sender, EventArgs e)
        {
            OpenChildForm(new MappingForm.MappingAppForm( ), buttonEasilys);
        }

        private void buttonQRCODE_Click(object sender, EventArgs e)
        {

        }
    }
}
