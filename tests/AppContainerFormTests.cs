/*
 * Builds establishment XML in the shape of a configuration, shows an AppContainerForm and applies
 * it through SetConfig, then finds controls by name anywhere in the form's tree. The tests check
 * which navigation buttons show and where, how the navigation panel collapses, and which
 * application form the content panel hosts after a button click.
 */
using QRCODE;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace AppContainer.Tests
{
    /// <summary>The navigation jobs, through the form's own controls.</summary>
    public class AppContainerFormTests
    {
        /// <summary>
        /// Adds one Functionality child per name, in the order given, so Config() with no names
        /// gives an establishment with no functionalities.
        /// </summary>
        private static XElement Config(params string[] names)
        {
            return new XElement("Etablissement", names.Select(n => new XElement("Functionality", new XAttribute("Name", n))));
        }

        /// <summary>
        /// Searching all children reaches controls nested in panels; Single throws when a name is
        /// missing or appears twice, so a renamed control fails at lookup.
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        private static AppContainerForm Show(XElement config)
        {
            var form = new AppContainerForm();
            // The form is shown before SetConfig because a WinForms control reports Visible as
            // false while its form is hidden.
            form.Show();
            form.SetConfig(config);
            return form;
        }

        [Fact]
        public void ButtonsFollowTheConfiguration()
        {
            using (var form = Show(Config("EASILYS")))
            {
                var qrcode = Find<Button>(form, "buttonQRCODE");
                var easilys = Find<Button>(form, "buttonEasilys");
                Assert.False(qrcode.Visible);
                Assert.True(easilys.Visible);
                // Hidden buttons leave no gap: EASILYS alone starts at X 5, and with QRCODE listed
                // first it moves 150 pixels to 155.
                Assert.Equal(5, easilys.Location.X);

                form.SetConfig(Config("QRCODE", "EASILYS"));
                Assert.Equal(new[] { 5, 155 }, new[] { qrcode.Location.X, easilys.Location.X });
                Assert.True(qrcode.Visible && easilys.Visible);

                // An empty configuration also hides buttons that an earlier call showed.
                form.SetConfig(Config());
                Assert.False(qrcode.Visible || easilys.Visible);
            }
        }

        [Fact]
        public void StripCollapsesAndExpandsTheNavigation()
        {
            using (var form = Show(Config()))
            {
                // Each click toggles panelNavigation, first from its starting 100 pixels down to
                // 10, then back to 100.
                Find<Button>(form, "buttonExpand").PerformClick();
                Assert.Equal(10, Find<Panel>(form, "panelNavigation").Height);
                Find<Button>(form, "buttonExpand").PerformClick();
                Assert.Equal(100, Find<Panel>(form, "panelNavigation").Height);
            }
        }

        [Fact]
        public void QrAccessOpensQrcodeFormWithItsFunctionality()
        {
            using (var form = Show(Config("EASILYS", "QRCODE")))
            {
                var button = Find<Button>(form, "buttonQRCODE");
                button.PerformClick();
                // The application opens inside panelParentAppContainer, not as its own window, and
                // receives the QRCODE Functionality element even though it is listed second.
                var child = Find<Panel>(form, "panelParentAppContainer").Controls.OfType<QRCODEForm>().Single();
                Assert.Equal("QRCODE", child.SetCongfig.Attribute("Name").Value);
                // Opening an application also collapses the navigation and gives the clicked
                // button the colour 196, 87, 8.
                Assert.Equal(10, Find<Panel>(form, "panelNavigation").Height);
                Assert.Equal(Color.FromArgb(196, 87, 8), button.ForeColor);
            }
        }

        [Fact]
        public void EasilysReplacesTheOpenChildForm()
        {
            using (var form = Show(Config("QRCODE", "EASILYS")))
            {
                Find<Button>(form, "buttonQRCODE").PerformClick();
                var panel = Find<Panel>(form, "panelParentAppContainer");
                var qrcode = panel.Controls.OfType<QRCODEForm>().Single();
                Find<Button>(form, "buttonEasilys").PerformClick();
                // The previous child is disposed, not just hidden, and the panel then holds
                // exactly one form, a MappingAppForm.
                Assert.True(qrcode.IsDisposed);
                Assert.IsType<MappingForm.MappingAppForm>(panel.Controls.OfType<Form>().Single());
            }
        }
    }
}
