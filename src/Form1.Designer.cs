using System;
using System.Drawing;
using System.Windows.Forms;
using Solar_Calculater.Properties;

namespace Solar_Calculater
{
    partial class Form1
    {
        private Button button1;
        private Button button2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Lays out three columns of 11 appliance rows (picture, watts, hours a day, quantity),
        /// then the panel and battery inputs, the two buttons and the result boxes on the right.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();

            AddRow(0, out pictureBox53, Resources.Central_air_conditioner, pictureBox53_MouseHover, out textBox53, out comboBox105, out comboBox106);
            AddRow(1, out pictureBox52, Resources.Microwave, pictureBox52_MouseHover, out textBox52, out comboBox103, out comboBox104);
            AddRow(2, out pictureBox46, Resources.Ceiling_fan, pictureBox46_MouseHover, out textBox46, out comboBox91, out comboBox92);
            AddRow(3, out pictureBox36, Resources.Stereo, pictureBox36_MouseHover, out textBox36, out comboBox71, out comboBox72);
            AddRow(4, out pictureBox34, Resources.Standard_TV, pictureBox34_MouseHover, out textBox34, out comboBox67, out comboBox68);
            AddRow(5, out pictureBox33, Resources.Space_heater, pictureBox33_MouseHover, out textBox33, out comboBox65, out comboBox66);
            AddRow(6, out pictureBox31, Resources.Room_air_conditionar, pictureBox31_MouseHover, out textBox31, out comboBox61, out comboBox62);
            AddRow(7, out pictureBox30, Resources.LCD_TV, pictureBox30_MouseHover, out textBox30, out comboBox59, out comboBox60);
            AddRow(8, out pictureBox29, Resources.mobile_phone, pictureBox29_MouseHover, out textBox29, out comboBox57, out comboBox58);
            AddRow(9, out pictureBox28, Resources.Monitor, pictureBox28_MouseHover, out textBox28, out comboBox55, out comboBox56);
            AddRow(10, out pictureBox27, Resources.Oven1, pictureBox27_MouseHover, out textBox27, out comboBox53, out comboBox54);
            AddRow(11, out pictureBox26, Resources.Plasma_TV, pictureBox26_MouseHover, out textBox26, out comboBox107, out comboBox52);
            AddRow(12, out pictureBox15, Resources.Freezer, pictureBox15_MouseHover, out textBox15, out comboBox29, out comboBox30);
            AddRow(13, out pictureBox1, Resources.Blender, pictureBox1_MouseHover, out textBox2, out comboBox2, out comboBox1);
            AddRow(14, out pictureBox11, Resources.DVR, pictureBox11_MouseHover, out textBox11, out comboBox21, out comboBox22);
            AddRow(15, out pictureBox4, Resources.CFL_bulb, pictureBox4_MouseHover, out textBox4, out comboBox7, out comboBox8);
            AddRow(16, out pictureBox5, Resources.Clothes_washer, pictureBox5_MouseHover, out textBox5, out comboBox9, out comboBox10);
            AddRow(17, out pictureBox6, Resources.Coffee_machine, pictureBox6_MouseHover, out textBox6, out comboBox11, out comboBox12);
            AddRow(18, out pictureBox7, Resources.Computer, pictureBox7_MouseHover, out textBox7, out comboBox13, out comboBox14);
            AddRow(19, out pictureBox9, Resources.Dishwasher, pictureBox9_MouseHover, out textBox9, out comboBox17, out comboBox18);
            AddRow(20, out pictureBox18, Resources.Insandescent_bulb, pictureBox18_MouseHover, out textBox18, out comboBox35, out comboBox36);
            AddRow(21, out pictureBox19, Resources.Iron, pictureBox19_MouseHover, out textBox19, out comboBox37, out comboBox38);
            AddRow(22, out pictureBox24, Resources.Portable_fan, pictureBox24_MouseHover, out textBox24, out comboBox47, out comboBox48);
            AddRow(23, out pictureBox23, Resources.Portable_stereo_boombox_, pictureBox23_MouseHover, out textBox23, out comboBox45, out comboBox46);
            AddRow(24, out pictureBox22, Resources.Printer, pictureBox22_MouseHover, out textBox22, out comboBox43, out comboBox44);
            AddRow(25, out pictureBox37, Resources.Toaster, pictureBox37_MouseHover, out textBox37, out comboBox73, out comboBox74);
            AddRow(26, out pictureBox39, Resources.Vacuum_cleaner, pictureBox39_MouseHover, out textBox39, out comboBox77, out comboBox78);
            AddRow(27, out pictureBox48, Resources.Clothes_dryer, pictureBox48_MouseHover, out textBox48, out comboBox95, out comboBox96);
            AddRow(28, out pictureBox49, Resources.Cooking_range, pictureBox49_MouseHover, out textBox49, out comboBox97, out comboBox98);
            AddRow(29, out pictureBox20, Resources.Laptop, pictureBox20_MouseHover, out textBox20, out comboBox39, out comboBox40);
            AddRow(30, out pictureBox10, Resources.DVD_player, pictureBox10_MouseHover, out textBox10, out comboBox19, out comboBox20);
            AddRow(31, out pictureBox21, Resources.Refrigerator, pictureBox21_MouseHover, out textBox21, out comboBox41, out comboBox42);
            AddRow(32, out pictureBox40, Resources.VCR, pictureBox40_MouseHover, out textBox40, out comboBox79, out comboBox80);

            for (int column = 0; column < 3; column++)
            {
                AddLabel("Watts", 64 + column * 280, 16);
                AddLabel("Hours a day", 132 + column * 280, 16);
                AddLabel("Quantity", 217 + column * 280, 16);
            }

            button2 = AddButton("Calculate total energy", 40);
            button2.Click += button2_Click_1;
            textBox61 = AddBox("Total energy (Wh a day)", 80);
            textBox57 = AddBox("Power rating of a panel (W)", 140);
            textBox58 = AddBox("Hours of charging", 175);
            textBox59 = AddBox("Ampere hours of a battery (Ah)", 210);
            textBox60 = AddBox("Voltage of a battery (V)", 245);
            button1 = AddButton("Calculate panels and batteries", 285);
            button1.Click += button1_Click_1;
            textBox55 = AddBox("Panels needed", 325);
            textBox56 = AddBox("Batteries needed", 360);

            ClientSize = new Size(1160, 600);
            Text = "Solar Calculater";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        /// <summary>
        /// Places appliance row <paramref name="index"/> (11 to a column): its picture, the watts
        /// box, the hours-a-day combo (0 to 24) and the quantity combo (0 to 10).
        /// </summary>
        private void AddRow(int index, out PictureBox picture, Bitmap image, EventHandler hover,
            out TextBox watts, out ComboBox hours, out ComboBox quantity)
        {
            int x = 12 + index / 11 * 280, y = 40 + index % 11 * 50;
            picture = new PictureBox { Image = image, Location = new Point(x, y), Size = new Size(44, 44), SizeMode = PictureBoxSizeMode.Zoom, BorderStyle = BorderStyle.FixedSingle };
            picture.MouseHover += hover;
            watts = new TextBox { Location = new Point(x + 52, y + 12), Width = 60 };
            hours = new ComboBox { Location = new Point(x + 120, y + 12), Width = 60 };
            quantity = new ComboBox { Location = new Point(x + 205, y + 12), Width = 60 };
            for (int n = 0; n <= 24; n++)
            {
                hours.Items.Add(n.ToString());
                if (n <= 10)
                {
                    quantity.Items.Add(n.ToString());
                }
            }
            hours.Text = "0";
            quantity.Text = "0";
            Controls.AddRange(new Control[] { picture, watts, hours, quantity });
        }

        private void AddLabel(string text, int x, int y)
        {
            Controls.Add(new Label { Text = text, Location = new Point(x, y), AutoSize = true });
        }

        /// <summary>
        /// Puts a labelled text box in the panel and battery part on the right.
        /// </summary>
        private TextBox AddBox(string text, int y)
        {
            AddLabel(text, 860, y + 3);
            var box = new TextBox { Location = new Point(1060, y), Width = 90 };
            Controls.Add(box);
            return box;
        }

        private Button AddButton(string text, int y)
        {
            var button = new Button { Text = text, Location = new Point(860, y), Size = new Size(290, 30) };
            Controls.Add(button);
            return button;
        }
    }
}
