/*
 * Sums an energy figure from rows of appliance input controls, then sizes a solar panel array and
 * a battery bank from that sum. Each row pairs a TextBox with two ComboBoxes. button2_Click_1
 * multiplies the three values of every row whose gating ComboBox is not "0" and writes the total
 * to textBox61. button1_Click_1 reads that total back from textBox61 together with four numeric
 * inputs, divides it by two products, and rounds each quotient up to a whole count of panels and
 * batteries. The total must be calculated or typed before the sizing button gives a result; the
 * PictureBox hover handlers only attach a text label to each row's picture.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Windows.Forms;

#endregion

namespace Solar_Calculater
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Controls are declared in groups that form one appliance row: a TextBox, two ComboBoxes
        /// and a PictureBox, usually sharing a number (textBox2 with comboBox1 and comboBox2, for
        /// instance). button2_Click_1 relies on this grouping when it multiplies a row's three
        /// values. One row breaks the numbering pattern and pairs textBox26 with comboBox52 and
        /// comboBox107.
        /// </summary>
        private TextBox textBox53;
        private ComboBox comboBox105;
        private ComboBox comboBox106;
        private PictureBox pictureBox53;
        private TextBox textBox52;
        private ComboBox comboBox103;
        private ComboBox comboBox104;
        private PictureBox pictureBox52;
        private TextBox textBox46;
        private ComboBox comboBox91;
        private ComboBox comboBox92;
        private PictureBox pictureBox46;
        private TextBox textBox36;
        private ComboBox comboBox71;
        private ComboBox comboBox72;
        private PictureBox pictureBox36;
        private TextBox textBox34;
        private ComboBox comboBox67;
        private ComboBox comboBox68;
        private PictureBox pictureBox34;
        private TextBox textBox33;
        private ComboBox comboBox65;
        private ComboBox comboBox66;
        private PictureBox pictureBox33;
        private TextBox textBox31;
        private ComboBox comboBox61;
        private ComboBox comboBox62;
        private PictureBox pictureBox31;
        private TextBox textBox30;
        private ComboBox comboBox59;
        private ComboBox comboBox60;
        private PictureBox pictureBox30;
        private TextBox textBox29;
        private ComboBox comboBox57;
        private ComboBox comboBox58;
        private PictureBox pictureBox29;
        private TextBox textBox28;
        private ComboBox comboBox55;
        private ComboBox comboBox56;
        private PictureBox pictureBox28;
        private TextBox textBox27;
        private ComboBox comboBox53;
        private ComboBox comboBox54;
        private PictureBox pictureBox27;
        private ComboBox comboBox107;
        private TextBox textBox26;
        private ComboBox comboBox52;
        private PictureBox pictureBox26;
        private TextBox textBox15;
        private ComboBox comboBox29;
        private ComboBox comboBox30;
        private PictureBox pictureBox15;
        private TextBox textBox2;
        private ComboBox comboBox2;
        private ComboBox comboBox1;
        private PictureBox pictureBox1;
        private TextBox textBox11;
        private ComboBox comboBox21;
        private ComboBox comboBox22;
        private PictureBox pictureBox11;
        private TextBox textBox4;
        private ComboBox comboBox7;
        private ComboBox comboBox8;
        private PictureBox pictureBox4;
        private TextBox textBox5;
        private ComboBox comboBox9;
        private ComboBox comboBox10;
        private PictureBox pictureBox5;
        private TextBox textBox6;
        private ComboBox comboBox11;
        private ComboBox comboBox12;
        private PictureBox pictureBox6;
        private TextBox textBox7;
        private ComboBox comboBox13;
        private ComboBox comboBox14;
        private PictureBox pictureBox7;
        private TextBox textBox9;
        private ComboBox comboBox17;
        private ComboBox comboBox18;
        private PictureBox pictureBox9;
        private TextBox textBox18;
        private ComboBox comboBox35;
        private ComboBox comboBox36;
        private PictureBox pictureBox18;
        private TextBox textBox19;
        private ComboBox comboBox37;
        private ComboBox comboBox38;
        private PictureBox pictureBox19;
        private TextBox textBox24;
        private ComboBox comboBox47;
        private ComboBox comboBox48;
        private PictureBox pictureBox24;
        private TextBox textBox23;
        private ComboBox comboBox45;
        private ComboBox comboBox46;
        private PictureBox pictureBox23;
        private TextBox textBox22;
        private ComboBox comboBox43;
        private ComboBox comboBox44;
        private PictureBox pictureBox22;
        private TextBox textBox37;
        private ComboBox comboBox73;
        private ComboBox comboBox74;
        private PictureBox pictureBox37;
        private TextBox textBox39;
        private ComboBox comboBox77;
        private ComboBox comboBox78;
        private PictureBox pictureBox39;
        private TextBox textBox48;
        private ComboBox comboBox95;
        private ComboBox comboBox96;
        private PictureBox pictureBox48;
        private TextBox textBox49;
        private ComboBox comboBox97;
        private ComboBox comboBox98;
        private PictureBox pictureBox49;
        private TextBox textBox20;
        private ComboBox comboBox39;
        private ComboBox comboBox40;
        private PictureBox pictureBox20;
        private TextBox textBox10;
        private ComboBox comboBox19;
        private ComboBox comboBox20;
        private PictureBox pictureBox10;
        private TextBox textBox21;
        private ComboBox comboBox41;
        private ComboBox comboBox42;
        private PictureBox pictureBox21;
        private TextBox textBox40;
        private ComboBox comboBox79;
        private ComboBox comboBox80;
        private PictureBox pictureBox40;
        /// <summary>
        /// These unpaired TextBoxes serve the sizing step. textBox61 receives the total from
        /// button2_Click_1 and is read back by button1_Click_1. textBox57 to textBox60 are the four
        /// divisor inputs, and textBox55 and textBox56 receive the panel and battery counts.
        /// </summary>
        private TextBox textBox61;
        private TextBox textBox58;
        private TextBox textBox60;
        private TextBox textBox57;
        private TextBox textBox55;
        private TextBox textBox59;
        private TextBox textBox56;

        /// <summary>
        /// Shared by both click handlers: button2_Click_1 accumulates into it, and button1_Click_1
        /// overwrites it with the value parsed back from textBox61, so its value between clicks
        /// depends on which button ran last.
        /// </summary>
        private double totalEnergy;
        /// <summary>
        /// Accumulated alongside totalEnergy but from only two factors per row, the TextBox and the
        /// gating ComboBox; it is zeroed at the start of each calculation.
        /// </summary>
        private double energy;

        private IContainer components = null;

        public Form1()
        {
            // The control fields above are declared without initializers and start null, so
            // InitializeComponent must run here before any handler dereferences them.
            InitializeComponent();
        }

        #region Tooltips

        /// <summary>
        /// Each hover handler builds a ToolTip, sets InitialDelay to 0 so the text appears without
        /// a wait, and binds an appliance name to that row's PictureBox; only the label text and
        /// the target PictureBox differ between the handlers.
        /// </summary>
        private void pictureBox1_MouseHover(object sender, System.EventArgs e)
        {
            // A new ToolTip object is constructed on every hover rather than kept in a field, so
            // each hover over the same PictureBox creates another instance.
            var t = new ToolTip { InitialDelay = 0 };
            t.SetToolTip(pictureBox1, "Blender");
        }

        private void pictureBox4_MouseHover(object sender, System.EventArgs e)
        {
            var t = new ToolTip { InitialDelay = 0 };
            t.SetToolTip(pictureBox4, "CFL bulb");
        }

        private void pictureBox5_MouseHover(object sender, System.EventArgs e)
        {
            var t = new ToolTip { InitialDelay = 0 };
            t.SetToolTip(pictureBox5, "Clothes washer");
        }

        private void pictureBox6_MouseHover(object sender, System.EventArgs e)
        {
            var t = new ToolTip { InitialDelay = 0 };
            t.SetToolTip(pictureBox6, "Coffee machine");
        }

        private void pictureBox7_MouseHover(object sender, System.EventArgs e)
        {
            var t = new ToolTip { InitialDelay = 0 };
            t.SetToolTip(pictureBox7, "Computer");
        }

        private void pictureBox9_MouseHover(object sender, System.EventArgs e)
        {
            var t = new ToolTip { InitialDelay = 0 };
            t.SetToolTip(pictureBox9, "Dishwasher");
        }

        private void pictureBox10_MouseHover(object sender, System.EventArgs e)
        {
            var t = new ToolTip { InitialDelay = 0 };
            t.SetToolTip(pictureBox10, "DVD player");
        }

        private void pictureBox11_MouseHover(object sender, System.EventArgs e)
        {
            var t = new ToolTip { InitialDelay = 0 };
            t.SetToolTip(pictureBox11, "DVR");
        }

        private void pictureBox15_MouseHover(object sender, System.EventArgs e)
        {
            var t = new ToolTip { InitialDelay = 0 };
            t.SetToolTip(pictureBox15, "Freezer");
        }

        private void pictureBox18_MouseHover(object sender, System.EventArgs e)
        {
            var t = new ToolTip { InitialDelay = 0 };
            t.SetToolTip(pictureBox18, "Insandescent bulb");
        }

        private void pictureBox19_MouseHover(object sender, System.EventArgs e)
        {
            var t = new ToolTip { InitialDelay = 0 };
            t.SetToolTip(pictureBox19, "Iron");
        }

        private void pictureBox20_MouseHover(object sender, System.EventArgs e)
        {
            var t = new ToolTip { InitialDelay = 0 };
            t.SetToolTip(pictureBox20, "Laptop");
        }

        private void pictureBox30_MouseHover(object sender, System.EventArgs e)
        {
            var t = new ToolTip { InitialDelay = 0 };
            t.SetToolTip(pictureBox30, "LCD TV");
        }

        private void pictureBox29_MouseHover(object sender, System.EventArgs e)
        {
            var t = new ToolTip { InitialDelay = 0 };
            t.SetToolTip(pictureBox29, "Mobile phone");
        }

        private void pictureBox28_MouseHover(object sender, System.EventArgs e)
        {
            var t = new ToolTip { InitialDelay = 0 };
            t.SetToolTip(pictureBox28, "Monitor");
        }

        private void pictureBox27_MouseHover(object sender, System.EventArgs e)
        {
            var t = new ToolTip { InitialDelay = 0 };
            t.SetToolTip(pictureBox27, "Oven");
        }

        private void pictureBox24_MouseHover(object sender, System.EventArgs e)
        {
            var t = new ToolTip { InitialDelay = 0 };
            t.SetToolTip(pictureBox24, "Portable fan");
        }

        private void pictureBox23_MouseHover(object sender, System.EventArgs e)
        {
            var t = new ToolTip { InitialDelay = 0 };
            t.SetToolTip(pictureBox23, "Portable stereo(boombox)");
        }

        private void pictureBox22_MouseHover(object sender, System.EventArgs e)
        {
            var t = new ToolTip { InitialDelay = 0 };
            t.SetToolTip(pictureBox22, "Printer");
        }

        private void pictureBox21_MouseHover(object sender, System.EventArgs e)
        {
            var t = new ToolTip { InitialDelay = 0 };
            t.SetToolTip(pictureBox21, "Refrigerator");
        }

        private void pictureBox31_MouseHover(object sender, System.EventArgs e)
        {
            var t = new ToolTip { InitialDelay = 0 };
            t.SetToolTip(pictureBox31, "Room air conditionar");
        }

        private void pictureBox33_MouseHover(object sender, System.EventArgs e)
        {
            var t = new ToolTip { InitialDelay = 0 };
            t.SetToolTip(pictureBox33, "Space heater");
        }

        private void pictureBox34_MouseHover(object sender, System.EventArgs e)
        {
            var t = new ToolTip { InitialDelay = 0 };
            t.SetToolTip(pictureBox34, "Standard TV");
        }

        private void pictureBox36_MouseHover(object sender, System.EventArgs e)
        {
            var t = new ToolTip { InitialDelay = 0 };
            t.SetToolTip(pictureBox36, "Stereo");
        }

        private void pictureBox37_MouseHover(object sender, System.EventArgs e)
        {
            var t = new ToolTip { InitialDelay = 0 };
            t.SetToolTip(pictureBox37, "Toaster");
        }

        private void pictureBox39_MouseHover(object sender, System.EventArgs e)
        {
            var t = new ToolTip { InitialDelay = 0 };
            t.SetToolTip(pictureBox39, "Vacuum cleaner");
        }

        private void pictureBox40_MouseHover(object sender, System.EventArgs e)
        {
            var t = new ToolTip { InitialDelay = 0 };
            t.SetToolTip(pictureBox40, "VCR");
        }

        private void pictureBox46_MouseHover(object sender, System.EventArgs e)
        {
            var t = new ToolTip { InitialDelay = 0 };
            t.SetToolTip(pictureBox46, "Ceiling fan");
        }

        private void pictureBox48_MouseHover(object sender, System.EventArgs e)
        {
            var t = new ToolTip { InitialDelay = 0 };
            t.SetToolTip(pictureBox48, "Clothes dryer");
        }

        private void pictureBox49_MouseHover(object sender, System.EventArgs e)
        {
            var t = new ToolTip { InitialDelay = 0 };
            t.SetToolTip(pictureBox49, "Cooking range");
        }

        private void pictureBox52_MouseHover(object sender, System.EventArgs e)
        {
            var t = new ToolTip { InitialDelay = 0 };
            t.SetToolTip(pictureBox52, "Microwave");
        }

        private void pictureBox53_MouseHover(object sender, System.EventArgs e)
        {
            var t = new ToolTip { InitialDelay = 0 };
            t.SetToolTip(pictureBox53, "Central air conditioner");
        }

        private void pictureBox26_MouseHover(object sender, System.EventArgs e)
        {
            var t = new ToolTip { InitialDelay = 0 };
            t.SetToolTip(pictureBox26, " Plasma TV");
        }
        #endregion

        /// <summary>
        /// Rebuilds the total from scratch on each click: both accumulators are zeroed, each row is
        /// tested in turn, each included row adds its product, and the result goes to textBox61
        /// only after every included row has parsed.
        /// </summary>
        private void button2_Click_1(object sender, System.EventArgs e)
        {
            // Zeroing first matters because these fields live between clicks; without it a second
            // click would add the same rows on top of the previous total.
            totalEnergy = 0.0;
            energy = 0.0;

            // One try block covers every row, so a single unparsable entry anywhere abandons the
            // whole sum. textBox61 then keeps whatever it showed before, while totalEnergy holds
            // the partial sum reached up to the failing row.
            try
            {
                if (comboBox1.Text != "0")
                {
                    totalEnergy += (Convert.ToDouble(comboBox1.Text) * Convert.ToDouble(comboBox2.Text) * Convert.ToDouble(textBox2.Text));
                    // energy takes the same row without the comboBox2 factor, so the same inputs
                    // add 5 × 2 = 10 here.
                    energy += Convert.ToDouble(textBox2.Text) * Convert.ToDouble(comboBox1.Text);
                }
                // Each later block repeats this pattern for its own row: the ComboBox named in the
                // condition gates the row and is multiplied by the row's other ComboBox and its
                // TextBox.
                if (comboBox8.Text != "0")
                {
                    totalEnergy += Convert.ToDouble(comboBox8.Text) * Convert.ToDouble(comboBox7.Text) * Convert.ToDouble(textBox4.Text);
                    energy += Convert.ToDouble(textBox4.Text) * Convert.ToDouble(comboBox8.Text);
                }
                if (comboBox10.Text != "0")
                {
                    totalEnergy += Convert.ToDouble(comboBox10.Text) * Convert.ToDouble(comboBox9.Text) * Convert.ToDouble(textBox5.Text);
                    energy += Convert.ToDouble(textBox5.Text) * Convert.ToDouble(comboBox10.Text);
                }
                if (comboBox12.Text != "0")
                {
                    totalEnergy += Convert.ToDouble(comboBox12.Text) * Convert.ToDouble(comboBox11.Text) * Convert.ToDouble(textBox6.Text);
                    energy += Convert.ToDouble(textBox6.Text) * Convert.ToDouble(comboBox12.Text);
                }
                if (comboBox14.Text != "0")
                {
                    totalEnergy += Convert.ToDouble(comboBox14.Text) * Convert.ToDouble(comboBox13.Text) * Convert.ToDouble(textBox7.Text);
                    energy += Convert.ToDouble(textBox7.Text) * Convert.ToDouble(comboBox14.Text);
                }
                if (comboBox18.Text != "0")
                {
                    totalEnergy += Convert.ToDouble(comboBox18.Text) * Convert.ToDouble(comboBox17.Text) * Convert.ToDouble(textBox9.Text);
                    energy += Convert.ToDouble(textBox9.Text) * Convert.ToDouble(comboBox18.Text);
                }
                if (comboBox20.Text != "0")
                {
                    totalEnergy += Convert.ToDouble(comboBox20.Text) * Convert.ToDouble(comboBox19.Text) * Convert.ToDouble(textBox10.Text);
                    energy += Convert.ToDouble(textBox10.Text) * Convert.ToDouble(comboBox20.Text);
                }
                if (comboBox22.Text != "0")
                {
                    totalEnergy += Convert.ToDouble(comboBox22.Text) * Convert.ToDouble(comboBox21.Text) * Convert.ToDouble(textBox11.Text);
                    energy += Convert.ToDouble(textBox11.Text) * Convert.ToDouble(comboBox22.Text);
                }
                if (comboBox30.Text != "0")
                {
                    totalEnergy += Convert.ToDouble(comboBox30.Text) * Convert.ToDouble(comboBox29.Text) * Convert.ToDouble(textBox15.Text);
                    energy += Convert.ToDouble(textBox15.Text) * Convert.ToDouble(comboBox30.Text);
                }
                if (comboBox36.Text != "0")
                {
                    totalEnergy += Convert.ToDouble(comboBox36.Text) * Convert.ToDouble(comboBox35.Text) * Convert.ToDouble(textBox18.Text);
                    energy += Convert.ToDouble(textBox18.Text) * Convert.ToDouble(comboBox36.Text);
                }
                if (comboBox38.Text != "0")
                {
                    totalEnergy += Convert.ToDouble(comboBox38.Text) * Convert.ToDouble(comboBox37.Text) * Convert.ToDouble(textBox19.Text);
                    energy += Convert.ToDouble(textBox19.Text) * Convert.ToDouble(comboBox38.Text);
                }
                if (comboBox40.Text != "0")
                {
                    totalEnergy += Convert.ToDouble(comboBox40.Text) * Convert.ToDouble(comboBox39.Text) * Convert.ToDouble(textBox20.Text);
                    energy += Convert.ToDouble(textBox20.Text) * Convert.ToDouble(comboBox40.Text);
                }
                if (comboBox42.Text != "0")
                {
                    totalEnergy += Convert.ToDouble(comboBox42.Text) * Convert.ToDouble(comboBox41.Text) * Convert.ToDouble(textBox21.Text);
                    energy += Convert.ToDouble(textBox21.Text) * Convert.ToDouble(comboBox42.Text);
                }
                if (comboBox44.Text != "0")
                {
                    totalEnergy += Convert.ToDouble(comboBox44.Text) * Convert.ToDouble(comboBox43.Text) * Convert.ToDouble(textBox22.Text);
                    energy += Convert.ToDouble(textBox22.Text) * Convert.ToDouble(comboBox44.Text);
                }
                if (comboBox46.Text != "0")
                {
                    totalEnergy += Convert.ToDouble(comboBox46.Text) * Convert.ToDouble(comboBox45.Text) * Convert.ToDouble(textBox23.Text);
                    energy += Convert.ToDouble(textBox23.Text) * Convert.ToDouble(comboBox46.Text);
                }
                if (comboBox48.Text != "0")
                {
                    totalEnergy += Convert.ToDouble(comboBox48.Text) * Convert.ToDouble(comboBox47.Text) * Convert.ToDouble(textBox24.Text);
                    energy += Convert.ToDouble(textBox24.Text) * Convert.ToDouble(comboBox48.Text);
                }
                if (comboBox52.Text != "0")
                {
                    // This row takes its middle factor from comboBox107, so changing that
                    // control's value alters the contribution of the row gated by comboBox52.
                    totalEnergy += Convert.ToDouble(comboBox52.Text) * Convert.ToDouble(comboBox107.Text) * Convert.ToDouble(textBox26.Text);
                    energy += Convert.ToDouble(textBox26.Text) * Convert.ToDouble(comboBox52.Text);
                }
                if (comboBox54.Text != "0")
                {
                    totalEnergy += Convert.ToDouble(comboBox54.Text) * Convert.ToDouble(comboBox53.Text) * Convert.ToDouble(textBox27.Text);
                    energy += Convert.ToDouble(textBox27.Text) * Convert.ToDouble(comboBox54.Text);
                }
                if (comboBox56.Text != "0")
                {
                    totalEnergy += Convert.ToDouble(comboBox56.Text) * Convert.ToDouble(comboBox55.Text) * Convert.ToDouble(textBox28.Text);
                    energy += Convert.ToDouble(textBox28.Text) * Convert.ToDouble(comboBox56.Text);
                }
                if (comboBox58.Text != "0")
                {
                    totalEnergy += Convert.ToDouble(comboBox58.Text) * Convert.ToDouble(comboBox57.Text) * Convert.ToDouble(textBox29.Text);
                    energy += Convert.ToDouble(textBox29.Text) * Convert.ToDouble(comboBox58.Text);
                }
                if (comboBox60.Text != "0")
                {
                    totalEnergy += Convert.ToDouble(comboBox60.Text) * Convert.ToDouble(comboBox59.Text) * Convert.ToDouble(textBox30.Text);
                    energy += Convert.ToDouble(textBox30.Text) * Convert.ToDouble(comboBox60.Text);
                }
                if (comboBox62.Text != "0")
                {
                    totalEnergy += Convert.ToDouble(comboBox62.Text) * Convert.ToDouble(comboBox61.Text) * Convert.ToDouble(textBox31.Text);
                    energy += Convert.ToDouble(textBox31.Text) * Convert.ToDouble(comboBox62.Text);
                }

                if (comboBox66.Text != "0")
                {
                    totalEnergy += Convert.ToDouble(comboBox66.Text) * Convert.ToDouble(comboBox65.Text) * Convert.ToDouble(textBox33.Text);
                    energy += Convert.ToDouble(textBox33.Text) * Convert.ToDouble(comboBox66.Text);
                }
                if (comboBox68.Text != "0")
                {
                    totalEnergy += Convert.ToDouble(comboBox68.Text) * Convert.ToDouble(comboBox67.Text) * Convert.ToDouble(textBox34.Text);
                    energy += Convert.ToDouble(textBox34.Text) * Convert.ToDouble(comboBox68.Text);
                }
                if (comboBox72.Text != "0")
                {
                    totalEnergy += Convert.ToDouble(comboBox72.Text) * Convert.ToDouble(comboBox71.Text) * Convert.ToDouble(textBox36.Text);
                    energy += Convert.ToDouble(textBox36.Text) * Convert.ToDouble(comboBox72.Text);
                }
                if (comboBox74.Text != "0")
                {
                    totalEnergy += Convert.ToDouble(comboBox74.Text) * Convert.ToDouble(comboBox73.Text) * Convert.ToDouble(textBox37.Text);
                    energy += Convert.ToDouble(textBox37.Text) * Convert.ToDouble(comboBox74.Text);
                }
                if (comboBox78.Text != "0")
                {
                    totalEnergy += Convert.ToDouble(comboBox78.Text) * Convert.ToDouble(comboBox77.Text) * Convert.ToDouble(textBox39.Text);
                    energy += Convert.ToDouble(textBox39.Text) * Convert.ToDouble(comboBox78.Text);
                }
                if (comboBox80.Text != "0")
                {
                    totalEnergy += Convert.ToDouble(comboBox80.Text) * Convert.ToDouble(comboBox79.Text) * Convert.ToDouble(textBox40.Text);
                    energy += Convert.ToDouble(textBox40.Text) * Convert.ToDouble(comboBox80.Text);
                }
                if (comboBox92.Text != "0")
                {
                    totalEnergy += Convert.ToDouble(comboBox92.Text) * Convert.ToDouble(comboBox91.Text) * Convert.ToDouble(textBox46.Text);
                    energy += Convert.ToDouble(textBox46.Text) * Convert.ToDouble(comboBox92.Text);
                }
                if (comboBox96.Text != "0")
                {
                    totalEnergy += Convert.ToDouble(comboBox96.Text) * Convert.ToDouble(comboBox95.Text) * Convert.ToDouble(textBox48.Text);
                    energy += Convert.ToDouble(textBox48.Text) * Convert.ToDouble(comboBox96.Text);
                }
                if (comboBox98.Text != "0")
                {
                    totalEnergy += Convert.ToDouble(comboBox98.Text) * Convert.ToDouble(comboBox97.Text) * Convert.ToDouble(textBox49.Text);
                    energy += Convert.ToDouble(textBox49.Text) * Convert.ToDouble(comboBox98.Text);
                }
                if (comboBox104.Text != "0")
                {
                    totalEnergy += Convert.ToDouble(comboBox104.Text) * Convert.ToDouble(comboBox103.Text) * Convert.ToDouble(textBox52.Text);
                    energy += Convert.ToDouble(textBox52.Text) * Convert.ToDouble(comboBox104.Text);
                }
                if (comboBox106.Text != "0")
                {
                    totalEnergy += Convert.ToDouble(comboBox106.Text) * Convert.ToDouble(comboBox105.Text) * Convert.ToDouble(textBox53.Text);
                    energy += Convert.ToDouble(textBox53.Text) * Convert.ToDouble(comboBox106.Text);
                }

                textBox61.Text = totalEnergy.ToString();
            }
            catch (System.FormatException)
            {
                // Only FormatException is handled here. The message names the three kinds of row
                // input but does not say which row failed.
                MessageBox.Show("Watts or Hours a day or Quantity is not a number");
            }
        }

        /// <summary>
        /// Sizes the system from the total in textBox61 and four inputs, after two guards that each
        /// show a message and stop without computing: first an empty total, then any empty sizing
        /// input.
        /// </summary>
        private void button1_Click_1(object sender, System.EventArgs e)
        {
            double exactPanels, exactBatteries, panels, batteries;
            if (textBox61.Text == "")
            {
                MessageBox.Show("Calculate total energy first");
            }
            else if (textBox57.Text == "" || textBox58.Text == "" || textBox59.Text == "" || textBox60.Text == "")
            {
                // Any one of the four empty boxes triggers this message, and neither output box is
                // changed.
                MessageBox.Show("Power rating of panels or Hours of charging or Ampere hours of batteries or Voltage of batteries is not entered");
            }
            else
            {
                try
                {
                    // Parsing the box rather than reusing the field means a total typed or edited
                    // by hand in textBox61 is used, and the field is overwritten with it.
                    totalEnergy = Convert.ToDouble(textBox61.Text);
                    // Panels needed = total energy / (panel rating × charging hours). With a total of
                    // 3000, a rating of 250 and 5 hours, the divisor is 1250 and exactPanels is 2.4.
                    // The two inputs are multiplied, so which box holds which value does not change
                    // the result.
                    exactPanels = totalEnergy / (Convert.ToDouble(textBox57.Text) * Convert.ToDouble(textBox58.Text));
                    // Ceiling rounds the quotient up to the next whole panel, so the 2.4 from the
                    // example above becomes 3, while an exact 2.0 stays 2. A zero divisor raises
                    // no exception: the division gives infinity, or NaN when the total is also 0,
                    // and that value is what gets displayed.
                    panels = System.Math.Ceiling(exactPanels);
                    if (panels < exactPanels)
                    {
                        panels = panels + 1.0;
                    }
                    // The count is written before the battery inputs are parsed, so it stays
                    // visible even if the battery step then fails.
                    textBox55.Text = panels.ToString();

                    // Batteries needed = total energy / (ampere-hours × voltage), since ampere-hours
                    // times volts is the energy one battery holds. With a total of 3000, 100 Ah and 12
                    // V, the divisor is 1200, exactBatteries is 2.5 and 3 batteries are shown.
                    exactBatteries = totalEnergy / (Convert.ToDouble(textBox59.Text) * Convert.ToDouble(textBox60.Text));
                    // Rounded up the same way, so any fraction of one battery's capacity adds a
                    // whole battery; an exact 2.0 stays 2, and a zero divisor again gives infinity
                    // or NaN rather than an exception.
                    batteries = System.Math.Ceiling(exactBatteries);
                    if (batteries < exactBatteries)
                    {
                        batteries = batteries + 1.0;
                    }
                    textBox56.Text = batteries.ToString();
                }
                catch (System.FormatException)
                {
                    // This handler covers the parsed total as well as the four inputs, so a
                    // hand-edited textBox61 that no longer parses also ends here. If only the
                    // battery inputs fail, textBox55 already holds the new panel count while
                    // textBox56 keeps its old value.
                    MessageBox.Show("Total energy or Power rating of panels or Hours of charging or Ampere hours of batteries or Voltage of batteries is not a number");
                }
            }
        }
    }
}
