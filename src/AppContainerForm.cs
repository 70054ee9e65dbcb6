/*
 * Hosts one child form at a time inside a navigation shell, and an XML configuration decides which
 * of its two buttons appear. SetConfig stores the configuration and calls ApplyConfigForNav. That
 * method resets the buttons through defaultInit, enables each one whose Functionality entry is
 * present, and lets ReorderNavButton hide disabled buttons and shift the rest left. A click builds
 * the child form, hands it to OpenChildForm, which closes the previous child and docks the new
 * one, then collapses the navigation strip.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace AppContainer
{
    public partial class AppContainerForm : Form
    {
        //Variables
        private List<Button> NavButtons = new List<Button>();
        /// <summary>
        /// Last configuration passed to SetConfig; the QR button reads its Functionality entry from
        /// it when clicked.
        /// </summary>
        private XElement configApp { get; set; }
        private Form activeForm = null;
        private Button currentButton;
        //Constructor
        public AppContainerForm()
        {
            InitializeComponent();
            defaultInit();
        }

        /// <summary>
        /// Puts both buttons back to hidden, disabled and at their designer positions, and rebuilds
        /// NavButtons in left-to-right order. ReorderNavButton depends on this reset, because its
        /// shifts are relative to each button's current location.
        /// </summary>
        private void defaultInit()
        {
            buttonQRCODE.Visible = false;
            buttonEasilys.Visible = false;

            buttonQRCODE.Enabled = false;
            buttonEasilys.Enabled = false;

            buttonQRCODE.Location = new Point(5, 40);
            buttonEasilys.Location = new Point(155, 40);

            NavButtons.Clear();
            NavButtons.Add(buttonQRCODE);
            NavButtons.Add(buttonEasilys);
        }

        public void AddLog(string message)
        {
            // Appends the text as given, with no separator between messages.
            richTextBox1.AppendText(message);
        }
    
        //Config
        public void SetConfig(XElement conf)
        {
            configApp = conf;
            ApplyConfigForNav();
        }

        private void ApplyConfigForNav()
        {
            defaultInit();
            if (configApp != null)
            {
                // The Name attribute must equal "QRCODE" exactly; a null configuration leaves both
                // buttons disabled and hidden.
                if (configApp.Elements("Functionality").Where(a => a.Attribute("Name").Value == "QRCODE").Any())
                {
                    buttonQRCODE.Enabled = true;
                }
            }

            if (configApp != null)
            {
                if (configApp.Elements("Functionality").Where(a => a.Attribute("Name").Value == "EASILYS").Any())
                {
                    buttonEasilys.Enabled = true;
                }
            }

            ReorderNavButton();
        }

        private void ReorderNavButton()
        {
            // Each disabled button frees 150 pixels, and every later enabled button moves left by
            // the freed total: with QR disabled, Easilys goes from x 155 to 5.
            int space = 0;
            foreach (Button bt in NavButtons)
            {
                if (bt.Enabled)
                {
                    bt.Location = new Point(bt.Location.X - space, bt.Location.Y);
                    bt.Visible = true;
                }
                else
                {
                    space += 150;
                    bt.Visible = false;
                }
            }
        }

        //Window
        #region Window display
        private void buttonExpand_Click(object sender, EventArgs e)
        {
            // Any height other than 10, including the designer's 100, collapses the strip; a
            // height of 10 expands it back to 100.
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
            if (activeForm != null)
            {
                //Line added so we can only have one child form
                activeForm.Close();
            }

            ActivateButton(btSender);

            activeForm = childForm;
            // A form must stop being top level before it can be added as a control of the panel.
            childForm.TopLevel = false;
            childForm.TopMost = true;
            childForm.AutoSize = true;
            childForm.FormBorderStyle = FormBorderStyle.None;
            childForm.Dock = DockStyle.Fill;
            panelParentAppContainer.Controls.Add(childForm);
            panelParentAppContainer.Tag = childForm;
            childForm.BringToFront();
            childForm.Show();
        }

        private void ActivateButton(object btSender)
        {
            // Clicking the already highlighted button again leaves the styling unchanged.
            if (btSender != null && currentButton!=(btSender as Button))
            {
                InactiveButtons();

                currentButton = (btSender as Button);
                currentButton.ForeColor = Color.FromArgb(196, 87, 8);
                currentButton.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            }
        }
        private void InactiveButtons()
        {
        }
        #endregion

        #region Functionality buttons
        private void buttonEasilys_Click(object sender, EventArgs e)
        {
            OpenChildForm(new MappingForm.MappingAppForm(), buttonEasilys);
            MinimiseNav();
        }

        private void buttonQRCODE_Click(object sender, EventArgs e)
        {
            // The QR form receives the first Functionality element named "QRCODE", or null if none
            // matches.
            OpenChildForm(new QRCODE.QRCODEForm() { SetCongfig = configApp.Elements("Functionality").Where(ac => ac.Attribute("Name").Value == "QRCODE").FirstOrDefault() }, buttonQRCODE);
            MinimiseNav();
        }

        #endregion
    }
}
