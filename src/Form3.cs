using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PC_Scope
{
    /// <summary>
    /// The board window: a picture of the board under test. A click chooses the point under test
    /// (the owner's xCoor/yCoor); each verdict adds the tested point to the list, green for a
    /// pass ("1,") and red for a fail ("0,").
    /// </summary>
    public class Form3 : Form
    {
        private Form1 owner;
        private Image board;
        internal PictureBox picImage;
        private ListBox listBox_points;
        private Button button_load;

        public int total_tested_points;
        public int false_count;

        public Form3(Form1 owner)
        {
            this.owner = owner;
            picImage = new PictureBox { Location = new Point(8, 8), Size = new Size(640, 480), BorderStyle = BorderStyle.FixedSingle, BackColor = Color.White };
            listBox_points = new ListBox { Location = new Point(656, 40), Size = new Size(150, 448) };
            button_load = new Button { Location = new Point(656, 8), Size = new Size(150, 26), Text = "Load picture" };
            picImage.MouseClick += picImage_MouseClick;
            button_load.Click += button_load_Click;
            Controls.AddRange(new Control[] { picImage, listBox_points, button_load });
            ClientSize = new Size(814, 496);
            Text = "Board";
            Shown += delegate { Form1.form_flag = true; };
            FormClosed += delegate { Form1.form_flag = false; };
        }

        private void button_load_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog { Filter = "Images|*.jpg;*.jpeg;*.png;*.bmp;*.gif|All files|*.*", Title = "Board picture" };
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                board = Form1.resizeImage(Image.FromFile(dialog.FileName), picImage.Size);
                tested_point_enable();
            }
        }

        private void picImage_MouseClick(object sender, MouseEventArgs e)
        {
            owner.xCoor = e.X;
            owner.yCoor = e.Y;
            tested_point_enable();
        }

        /// <summary>
        /// Adds a tested point to the list, with its result "1," (passed) or "0," (failed), and
        /// marks it.
        /// </summary>
        public void add_tested_marker(string x, string y, string result)
        {
            listBox_points.Items.Add(x + "," + y + "," + result);
            tested_point_enable();
        }

        /// <summary>
        /// Draws the board with a mark on every tested point and one on the point under test.
        /// </summary>
        public void tested_point_enable()
        {
            Bitmap image = board == null ? new Bitmap(picImage.Width, picImage.Height) : new Bitmap(board);
            using (Graphics g = Graphics.FromImage(image))
            {
                foreach (string item in listBox_points.Items)
                {
                    string[] parts = item.Split(',');
                    g.FillEllipse(parts[2] == "1" ? Brushes.Lime : Brushes.Red, int.Parse(parts[0]) - 6, int.Parse(parts[1]) - 6, 12, 12);
                }
                using (Pen pen = new Pen(Color.Blue, 2))
                    g.DrawEllipse(pen, owner.xCoor - 9, owner.yCoor - 9, 18, 18);
            }
            picImage.Image?.Dispose();
            picImage.Image = image;
            picImage.Refresh();
        }

        /// <summary>
        /// Counts the tested points and those whose last test failed.
        /// </summary>
        public void count_report_points()
        {
            var points = listBox_points.Items.Cast<string>().GroupBy(item => item.Substring(0, item.Length - 2)).ToList();
            total_tested_points = points.Count;
            false_count = points.Count(point => point.Last().EndsWith("0,"));
        }
    }
}
