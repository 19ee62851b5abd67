/*
 * Exercises Form1 through reflection: private control fields are looked up by name, their text is
 * set, buttons are clicked with PerformClick, and the result boxes are read back. Each test gets a
 * fresh form, shown in the constructor and disposed afterwards. Parallel runs are switched off
 * because every test shares the one UI thread and Application.OpenForms. Message boxes are caught
 * by a timer that polls while the modal box runs its own message loop.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Solar_Calculater.Tests
{
    /// <summary>
    /// Drives Form1 as Program.Main creates it, shown under Xvfb, through the controls and
    /// wiring of its designer.
    /// </summary>
    public sealed class Form1Tests : IDisposable
    {
        /// <summary>
        /// Matches private instance fields, which is how the designer declares the form's controls.
        /// </summary>
        private const BindingFlags Fields = BindingFlags.NonPublic | BindingFlags.Instance;

        private readonly Form1 form = new Form1();

        public Form1Tests()
        {
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        private T Get<T>(string name) where T : Control
        {
            // A wrong name makes GetField return null and this throws, so a typo fails the test
            // loudly.
            return (T)typeof(Form1).GetField(name, Fields).GetValue(form);
        }

        private void Set(string name, string text)
        {
            Get<Control>(name).Text = text;
        }

        private string TextOf(string name)
        {
            return Get<Control>(name).Text;
        }

        /// <summary>
        /// A panel of 250 W charging 5 hours, and a battery of 100 Ah at 12 V.
        /// </summary>
        private void EnterPanelAndBattery()
        {
            Set("textBox57", "250");
            Set("textBox58", "5");
            Set("textBox59", "100");
            Set("textBox60", "12");
        }

        /// <summary>
        /// Clicks the button and closes the message box that it opens, returning the box's text,
        /// or null when none opened. Mono, which runs these tests, keeps the text in msgbox_text.
        /// </summary>
        private string MessageOf(string button)
        {
            string message = null;
            // Ticks only while a message loop runs, which during PerformClick is the modal box's
            // loop; if no box opens, the timer never ticks and null is returned.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                // Matches only forms whose type is nested in MessageBox, so Form1 itself is
                // skipped.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().DeclaringType == typeof(MessageBox));
                if (box != null)
                {
                    timer.Stop();
                    message = (string)box.GetType().GetField("msgbox_text", Fields).GetValue(box);
                    box.Close();
                }
            };
            timer.Start();
            Get<Button>(button).PerformClick();
            timer.Dispose();
            return message;
        }

        [Fact]
        public void StartShowsEveryAppliancePicture()
        {
            var pictures = typeof(Form1).GetFields(Fields).Where(f => f.FieldType == typeof(PictureBox))
                .Select(f => (PictureBox)f.GetValue(form)).ToList();

            Assert.True(form.Visible);
            // Three columns of 11 rows give 33 pictures, one per AddRow index from 0 to 32.
            Assert.Equal(33, pictures.Count);
            Assert.All(pictures, p => Assert.Same(form, p.Parent));
            Assert.All(pictures, p => Assert.NotNull(p.Image));
        }

        [Fact]
        public void TotalEnergySumsRowsWithAQuantityOnce()
        {
            // Blender 300 W × 2 h × 1 = 600 and plasma TV 18 × 5 × 4 = 360; the CFL row keeps
            // quantity "0", so it adds nothing and the total is 960.
            Set("textBox2", "300");
            Set("comboBox2", "2");
            Set("comboBox1", "1");
            Set("textBox26", "18");
            Set("comboBox107", "5");
            Set("comboBox52", "4");
            Set("textBox4", "1000");
            Set("comboBox7", "24");

            Get<Button>("button2").PerformClick();
            Assert.Equal("960", TextOf("textBox61"));

            // A second click must still give 960, showing the total is recomputed, not added onto.
            Get<Button>("button2").PerformClick();
            Assert.Equal("960", TextOf("textBox61"));
        }

        [Fact]
        public void PanelsAndBatteriesRoundUp()
        {
            EnterPanelAndBattery();

            // Panels 3000 / (250 × 5) = 2.4 round up to 3, batteries 3000 / (100 × 12) = 2.5 to 3;
            // 2500 / 1250 is exactly 2.
            Set("textBox61", "3000");
            Get<Button>("button1").PerformClick();
            Assert.Equal("3", TextOf("textBox55"));
            Assert.Equal("3", TextOf("textBox56"));

            Set("textBox61", "2500");
            Get<Button>("button1").PerformClick();
            Assert.Equal("2", TextOf("textBox55"));
        }

        [Fact]
        public void MissingOrNonNumericInputShowsMessageAndKeepsResults()
        {
            // Seeded results that are checked at the end to prove failed clicks leave them
            // untouched.
            Set("textBox55", "7");
            Set("textBox56", "8");
            EnterPanelAndBattery();

            // Total energy is still empty here, so that check comes first.
            Assert.Equal("Calculate total energy first", MessageOf("button1"));

            Set("textBox61", "3000");
            Set("textBox59", "");
            Assert.Equal("Power rating of panels or Hours of charging or Ampere hours of batteries or Voltage of batteries is not entered", MessageOf("button1"));

            Set("textBox59", "100");
            Set("textBox57", "abc");
            Assert.Equal("Total energy or Power rating of panels or Hours of charging or Ampere hours of batteries or Voltage of batteries is not a number", MessageOf("button1"));

            Set("comboBox1", "1");
            Assert.Equal("Watts or Hours a day or Quantity is not a number", MessageOf("button2"));
            Assert.Equal("3000", TextOf("textBox61"));

            Assert.Equal("7", TextOf("textBox55"));
            Assert.Equal("8", TextOf("textBox56"));
        }
    }
}
