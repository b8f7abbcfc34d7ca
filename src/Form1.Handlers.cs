/*
 * Event handlers and helpers for the main window: they finish a PDF report, reorder listView2 rows
 * by drag and drop, download an offered update file, and turn control changes into CommandMessage
 * packets sent through Device.SendMessage. Each device packet is a one-byte command code followed
 * by a payload, which is a combo box index, a checkbox state, a fixed number or a float's bytes;
 * several handlers set Osc_Vars.ComTimeout to 1 before sending. Dragging a marker over picGND
 * writes a value from 0 to 200 into Osc_Vars, into its NumericUpDown and into the horizontal line
 * held in chart2.Series[2]. page_number expects pdf to already hold its pages, and it reads its
 * counts from frm, the Form3 that button2 opens.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using System.Text;

using LibUsbDotNet;
using LibUsbDotNet.Main;

using UsbHid;
using UsbHid.USB.Classes.Messaging;
using System.Diagnostics;

using Microsoft.Win32;
using System.Security.Cryptography;

using Settings;

using System.Net;
using System.ComponentModel;
using System.Runtime.CompilerServices;


using SD = System.Drawing;
using SW = System.Windows;

using PdfSharp;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;
using PdfSharp.Pdf;


using Newtonsoft.Json;


using System.Net.NetworkInformation;

namespace PC_Scope
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Stamps a header and footer on every page of pdf, writes the test totals on page 0, and,
        /// when form_flag is set, places a screen capture of frm.picImage on page 1. pdf must
        /// already hold its pages, and at least two of them when form_flag is true.
        /// </summary>
        private void page_number()
        {
            PdfPage page;
            XBrush brush = XBrushes.Black;
            // Runs before the counts below are read, and before count_report_points.
            frm.tested_point_enable();           
            // The total is read once, so every footer shows the same "of N" value.
            string pageCount = pdf.Pages.Count.ToString();
            for (int idx = 0; idx < pdf.Pages.Count; idx++)
            {
                page = pdf.Pages[idx];

                // A footer band one font height tall, 50 pt in from each side and 40 pt above the
                // bottom edge; the page number is set right-aligned in it and the address
                // bottom-left.
                XRect r = new XRect(50, page.Height - font.Height - 40, page.Width - 100, font.Height);

                // A fresh brush and pen are made for each page and disposed once that page's
                // drawing is done.
                System.Drawing.Brush brush_grid = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb( 255, 112, 146, 190));

                System.Drawing.Pen pen_grid = new System.Drawing.Pen(System.Drawing.Color.FromArgb(255, 112, 146, 190));

                using (XGraphics gfx_pdf_logo = XGraphics.FromPdfPage(page))
                {
                    gfx_pdf_logo.DrawString("Page " + (idx + 1).ToString() + " of " + pageCount, font4, brush, r, XStringFormats.CenterRight);

                    gfx_pdf_logo.DrawString("https://vendor.example", font4, brush, r, XStringFormats.BottomLeft);

                    // Two 3 pt bars, one near the bottom and one at y = 70, with their width taken
                    // from pdfPage and not from the current page.
                    gfx_pdf_logo.DrawRectangle(pen_grid, brush_grid, new XRect(50, page.Height - 60, pdfPage.Width.Point - 100, 3));

                    gfx_pdf_logo.DrawRectangle(pen_grid, brush_grid, new XRect(50, 70, pdfPage.Width.Point - 100, 3));

                    // The logo is scaled to 280 x 72 pixels and then drawn into a 112 x 29 pt box
                    // at the top left.
                    gfx_pdf_logo.DrawImage(resizeImage(pBLogo.Image, new Size(280, 72)), 50, 38, 112,29);
                }
                brush_grid.Dispose();
                pen_grid.Dispose();


            }

            page = pdf.Pages[0];

            // Called before frm.total_tested_points and frm.false_count are read below.
            frm.count_report_points();

            using (XGraphics gfx_pdf_name = XGraphics.FromPdfPage(page))
            {
                // Labels sit at x = 50 and values at x = 150, in rows 20 pt apart starting at
                // ofset + 130.
                gfx_pdf_name.DrawString("Number of tests", font, XBrushes.Black, new XRect(50, ofset + 130, pdfPage.Width.Point, 20), XStringFormats.TopLeft);
                gfx_pdf_name.DrawString  (": " + Convert.ToString(Osc_Vars.database_test_count),font3, XBrushes.Black, new XRect(150, ofset + 130, pdfPage.Width.Point, 20), XStringFormats.TopLeft);

                gfx_pdf_name.DrawString("Tested Points", font, XBrushes.Black, new XRect(50, ofset + 150, pdfPage.Width.Point, 20), XStringFormats.TopLeft);
                gfx_pdf_name.DrawString(": " + Convert.ToString(frm.total_tested_points), font3, XBrushes.Black, new XRect(150, ofset + 150, pdfPage.Width.Point, 20), XStringFormats.TopLeft);

                gfx_pdf_name.DrawString("Number of Failed", font, XBrushes.Black, new XRect(50, ofset + 170, pdfPage.Width.Point, 20), XStringFormats.TopLeft);
                gfx_pdf_name.DrawString(": " + Convert.ToString(frm.false_count), font3, XBrushes.Red, new XRect(150, ofset + 170, pdfPage.Width.Point, 20), XStringFormats.TopLeft);

                gfx_pdf_name.DrawString("Number of Passed", font, XBrushes.Black, new XRect(50, ofset + 190, pdfPage.Width.Point, 20), XStringFormats.TopLeft);
                // Passed is not stored; it is the tested points minus the failed ones, e.g. 40
                // tested and 3 failed prints 37.
                gfx_pdf_name.DrawString(": " + Convert.ToString(frm.total_tested_points - frm.false_count), font3, XBrushes.Green, new XRect(150, ofset + 190, pdfPage.Width.Point, 20), XStringFormats.TopLeft);

                // Each note covers the same 15 x 200 area as the label it explains.
                AddAnnotation(gfx_pdf_name, page, "Number of tests performed.", 50, ofset + 130, 15, 200);
                AddAnnotation(gfx_pdf_name, page, "Number of tested points.", 50, ofset + 150, 15, 200);
                AddAnnotation(gfx_pdf_name, page, "Number of failed test points.", 50, ofset + 170, 15, 200);
                AddAnnotation(gfx_pdf_name, page, "Number of passed test points.", 50, ofset + 190, 15, 200);
            }

            if (form_flag)
            {
                page = pdf.Pages[1];

                // These Graphics only supply the screen resolution for the new bitmap; they are
                // disposed at once and replaced by drawing into the bitmap itself.
                Graphics gg = frm.picImage.CreateGraphics();
                Size s = frm.picImage.Size;

                // The capture is 2 pixels larger in each direction than the control.
                s.Width = s.Width + 2;
                s.Height = s.Height + 2;

                Bitmap image = new Bitmap(s.Width, s.Height, gg);
                gg.Dispose();
                gg = Graphics.FromImage(image);



                gg.Clear(Color.White);
                // The screen origin is the form location plus the control location, plus fixed
                // offsets of 7 and 30 pixels; the capture is taken from the screen, so whatever
                // covers that area at the time is what gets copied.
                gg.CopyFromScreen(frm.Location.X + frm.picImage.Location.X + 7, frm.Location.Y + frm.picImage.Location.Y + 30, 0, 0, s);
                gg.Dispose();

                // The image first fills the page width less 100 pt, and its height scales with it.
                // For example, a 602 x 402 capture in a 495 pt wide area gets a zoom of about
                // 0.822 and a height of about 330.6.
                double img_wdth = (pdfPage.Width.Point - 100);
                double zoom_img = img_wdth / s.Width;
                double zoom_img2 = 1;

                double hgt_img = s.Height * zoom_img;

                // Captures that are too tall are fitted to a height of page height minus 190
                // instead, and the width is scaled by the same factor. For example, 402 x 802 on
                // an 842 pt page gives a height of 652, a zoom of about 0.813 and a width of about
                // 326.9.
                if (hgt_img > page.Height - 190)
                {
                    hgt_img = page.Height - 190;
                    zoom_img2 = hgt_img / s.Height;
                    zoom_img = 1;
                    img_wdth = s.Width * zoom_img2;
                }

                using (XGraphics gfx_img = XGraphics.FromPdfPage(page))
                {
                    // Drawn at (50, 100) with the computed size, which keeps the capture's aspect
                    // ratio.
                    gfx_img.DrawImage(resizeImage(image, new Size(s.Width, s.Height)), 50, 100, img_wdth, hgt_img);
                }
                image.Dispose();

      
            }

        }


        /// <summary>
        /// Returns a new Bitmap that holds a copy of imgToResize stretched to size; the caller owns
        /// it.
        /// </summary>
        public static Image resizeImage(Image imgToResize, Size size)
        {
             return new Bitmap(imgToResize, size);
        }



        /// <summary>
        /// Column widths in listView2 are fixed: every resize is cancelled and the current width is
        /// reported back.
        /// </summary>
        private void listView2_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            e.Cancel = true;
            e.NewWidth = listView2.Columns[e.ColumnIndex].Width;
        }
 

        /// <summary>
        /// Only drags begun by listView2_ItemDrag are accepted, because privateDrag is true only
        /// while that DoDragDrop call runs. The dragged item is kept in copy_item for the move on
        /// mouse up.
        /// </summary>
        private void listView2_DragEnter(object sender, DragEventArgs e)
        {
            if (privateDrag)
                e.Effect = e.AllowedEffect;

            copy_item = (ListViewItem)e.Data.GetData(typeof(ListViewItem));
        }

        /// <summary>
        /// DoDragDrop blocks until the drop ends, so privateDrag is reset once the drag is
        /// finished.
        /// </summary>
        private void listView2_ItemDrag(object sender, ItemDragEventArgs e)
        {
            privateDrag = true;
            DoDragDrop(e.Item, DragDropEffects.Copy);
            privateDrag = false;
        }

        /// <summary>
        /// Records the row under the pointer in index_current and shows it in label23. drag_flag is
        /// cleared over empty space, so a release there does not move the item.
        /// </summary>
        private void listView2_DragOver(object sender, DragEventArgs e)
        {
            Point point = listView2.PointToClient(new Point(e.X, e.Y));

            ListViewHitTestInfo info = listView2.HitTest(point);
            if (info.Item != null)
            {

                index_current = info.Item.Index;
                label23.Text = Convert.ToString(info.Item.Index);

                drag_flag = true;
            }
            else
            {
                drag_flag = false;
            }
        }

        /// <summary>
        /// Inserts droppedItems at index and selects it and scrolls it into view; a negative index
        /// does nothing.
        /// </summary>
        private void copy(ListViewItem droppedItems, int index)
        {
            if (index >= 0)
            {
                listView2.Items.Insert(index, droppedItems);
                // make your dropped item selected
                listView2.Items[index].Selected = true;
                listView2.Items[index].EnsureVisible();
            }
        }

        /// <summary>
        /// The item is removed before it is reinserted at the stored index, so the index refers to
        /// the shortened list. With rows A B C D, dragging B onto D (index 3) gives A C D B, while
        /// dragging D onto B (index 1) gives A D B C.
        /// </summary>
        private void listView2_MouseUp(object sender, MouseEventArgs e)
        {
            if (drag_flag)
            {
                copy_item.Remove();
                copy(copy_item, index_current);

                drag_flag = false;
            }
        }




        /// <summary>
        /// Reads the path stored for that known-folder value under the current user's Explorer
        /// Shell Folders key, with String.Empty as the default when the value is absent.
        /// </summary>
        private string GetDownloadFolderPath()
        {
            return Registry.GetValue("HKEY_CURRENT_USER\\Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\Shell Folders", "{374DE290-123F-4565-9164-39C4925E467B}", String.Empty).ToString();
        }


        private void button5_Click(object sender, EventArgs e)
        {
            // Downloads the offered file into the Downloads folder; ProgressChanged moves the bar
            // and Completed ends it.
            WebClient client = new WebClient();
            client.DownloadProgressChanged += ProgressChanged;
            client.DownloadFileCompleted += Completed;
            progressBar1.Visible = true;
            // The URL is the update server plus the offered file name, and the file is saved under
            // the same name in the folder read from the registry.
            client.DownloadFileAsync(new Uri(settings.UpdateServer + "/" + update_offer.file), System.IO.Path.Combine(GetDownloadFolderPath(), update_offer.file));
        }





        private void ProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // WebClient raises this on the UI thread when the download was started from it, so the
            // progress bar can be set directly.
            progressBar1.Value = e.ProgressPercentage;
        }

        private void Completed(object sender, AsyncCompletedEventArgs e)
        {
            // A failed or cancelled download is told as such, with no folder offered.
            DialogResult dialogResult = e.Error != null || e.Cancelled ? MessageBox.Show("Download failed!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning) :
                MessageBox.Show("Download completed!\nOpen containing folder?", "Information", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            // Only the success box has a Yes button; Yes opens the Downloads shell folder.
            if (dialogResult == DialogResult.Yes)
            {

                Process.Start("shell:Downloads");
 
            }
            else if (dialogResult == DialogResult.No)
            {

            }


            // The progress bar is hidden whatever the outcome.
            progressBar1.Visible = false;
        }

       
        /// <summary>
        /// The four rb_user handlers differ only in the payload byte, 0 to 3, and they send on
        /// mouse down.
        /// </summary>
        private void rb_user1_MouseDown(object sender, MouseEventArgs e)
        {

            CommandMessage commandMessage = new CommandMessage(0xf7, Convert.ToByte(0));
            Osc_Vars.ComTimeout = 1;
            Device.SendMessage(commandMessage);
           

        }

        private void rb_user2_MouseDown(object sender, MouseEventArgs e)
        {
            CommandMessage commandMessage = new CommandMessage(0xf7, Convert.ToByte(1));
            Osc_Vars.ComTimeout = 1;
            Device.SendMessage(commandMessage);
          
        }

        private void rb_user3_MouseDown(object sender, MouseEventArgs e)
        {
            CommandMessage commandMessage = new CommandMessage(0xf7, Convert.ToByte(2));
            Osc_Vars.ComTimeout = 1;
            Device.SendMessage(commandMessage);
           
        }

        private void rb_user4_MouseDown(object sender, MouseEventArgs e)
        {
            CommandMessage commandMessage = new CommandMessage(0xf7, Convert.ToByte(3));
            Osc_Vars.ComTimeout = 1;
            Device.SendMessage(commandMessage);
          
        }


        /// <summary>
        /// The resistor and voltage lists call disable_cursor before sending; the frequency list
        /// does not.
        /// </summary>
        private void cb_resistor_DropDownClosed(object sender, EventArgs e)
        {
            disable_cursor();
            // The payload is the selected list position, so the order of the list items must match
            // the values the device expects.
            CommandMessage commandMessage = new CommandMessage(0xfb, Convert.ToByte(cb_resistor.SelectedIndex));
            Device.SendMessage(commandMessage);
        }

        private void cb_volt_DropDownClosed(object sender, EventArgs e)
        {
            disable_cursor();
            CommandMessage commandMessage = new CommandMessage(0xfd, Convert.ToByte(cb_volt.SelectedIndex));
            Device.SendMessage(commandMessage);
        }

        private void cb_freq_DropDownClosed(object sender, EventArgs e)
        {
            CommandMessage commandMessage = new CommandMessage(0xfc, Convert.ToByte(cb_freq.SelectedIndex));
            Device.SendMessage(commandMessage);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // A new Form3 is made on every click and replaces frm, which page_number reads.
            frm = new Form3(this);
            frm.Show();
        }

       
       
        private void tabControl_menu_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }


        private void nUD_dds_freq_ValueChanged(object sender, EventArgs e)
        {
            // The value is sent as a 4-byte float in the machine's byte order. For example, 1.0
            // becomes 00 00 80 3F on a little-endian machine.
            byte[] bytes = BitConverter.GetBytes(Convert.ToSingle(nUD_dds_freq.Value));
            CommandMessage commandMessage = new CommandMessage(0xff, bytes[0], bytes[1], bytes[2], bytes[3]);
            Osc_Vars.ComTimeout = 1;
            Device.SendMessage(commandMessage);
       
        }

        private void nUD_dds_ampl_ValueChanged(object sender, EventArgs e)
        {
            byte[] bytes = BitConverter.GetBytes(Convert.ToSingle(nUD_dds_ampl.Value));
            CommandMessage commandMessage = new CommandMessage(0xfe, bytes[0], bytes[1], bytes[2], bytes[3]);
            Osc_Vars.ComTimeout = 1;
            Device.SendMessage(commandMessage);
        }

        private void nUD_dds_offset_ValueChanged(object sender, EventArgs e)
        {
            byte[] bytes = BitConverter.GetBytes(Convert.ToSingle(nUD_dds_offset.Value));
            CommandMessage commandMessage = new CommandMessage(0xfd, bytes[0], bytes[1], bytes[2], bytes[3]);
            Osc_Vars.ComTimeout = 1;
            Device.SendMessage(commandMessage);
        }

        private void nUD_dds_duty_ValueChanged(object sender, EventArgs e)
        {
            byte[] bytes = BitConverter.GetBytes(Convert.ToSingle(nUD_dds_duty.Value));
            CommandMessage commandMessage = new CommandMessage(0xfc, bytes[0], bytes[1], bytes[2], bytes[3]);
            Osc_Vars.ComTimeout = 1;
            Device.SendMessage(commandMessage);
        }

        /// <summary>
        /// The waveform buttons all send command 0xfb, each with its own payload from 0 to 15.
        /// </summary>
        private void btn_sine_Click(object sender, EventArgs e)
        {
            CommandMessage commandMessage = new CommandMessage(0xfb, Convert.ToByte(0));
            Device.SendMessage(commandMessage);
        }

        private void btn_square_Click(object sender, EventArgs e)
        {
            CommandMessage commandMessage = new CommandMessage(0xfb, Convert.ToByte(1));
            Device.SendMessage(commandMessage);
        }

        private void btn_triangle_Click(object sender, EventArgs e)
        {
            CommandMessage commandMessage = new CommandMessage(0xfb, Convert.ToByte(2));
            Device.SendMessage(commandMessage);
        }

        private void btn_sawtooth_Click(object sender, EventArgs e)
        {
            CommandMessage commandMessage = new CommandMessage(0xfb, Convert.ToByte(3));
            Device.SendMessage(commandMessage);
        }

        private void btn_sawtooth_n_Click(object sender, EventArgs e)
        {
            CommandMessage commandMessage = new CommandMessage(0xfb, Convert.ToByte(4));
            Device.SendMessage(commandMessage);
        }

        private void btn_sinc_Click(object sender, EventArgs e)
        {
            CommandMessage commandMessage = new CommandMessage(0xfb, Convert.ToByte(5));
            Device.SendMessage(commandMessage);
        }

        private void btn_noise_Click(object sender, EventArgs e)
        {
            CommandMessage commandMessage = new CommandMessage(0xfb, Convert.ToByte(6));
            Device.SendMessage(commandMessage);
        }

        private void btn_exp_p_Click(object sender, EventArgs e)
        {
            CommandMessage commandMessage = new CommandMessage(0xfb, Convert.ToByte(7));
            Device.SendMessage(commandMessage);
        }

        private void btn_exp_n_Click(object sender, EventArgs e)
        {
            CommandMessage commandMessage = new CommandMessage(0xfb, Convert.ToByte(8));
            Device.SendMessage(commandMessage);
        }

        private void btn_full_p_Click(object sender, EventArgs e)
        {
            CommandMessage commandMessage = new CommandMessage(0xfb, Convert.ToByte(9));
            Device.SendMessage(commandMessage);
        }

        private void btn_full_n_Click(object sender, EventArgs e)
        {
            CommandMessage commandMessage = new CommandMessage(0xfb, Convert.ToByte(10));
            Device.SendMessage(commandMessage);
        }

        private void btn_half_p_Click(object sender, EventArgs e)
        {
            CommandMessage commandMessage = new CommandMessage(0xfb, Convert.ToByte(11));
            Device.SendMessage(commandMessage);
        }

        private void btn_half_n_Click(object sender, EventArgs e)
        {
            CommandMessage commandMessage = new CommandMessage(0xfb, Convert.ToByte(12));
            Device.SendMessage(commandMessage);
        }

        private void btn_gauss_Click(object sender, EventArgs e)
        {
            CommandMessage commandMessage = new CommandMessage(0xfb, Convert.ToByte(13));
            Device.SendMessage(commandMessage);
        }

        private void btn_direct_Click(object sender, EventArgs e)
        {
            CommandMessage commandMessage = new CommandMessage(0xfb, Convert.ToByte(14));
            Device.SendMessage(commandMessage);
        }

        private void btn_stair_Click(object sender, EventArgs e)
        {
            CommandMessage commandMessage = new CommandMessage(0xfb, Convert.ToByte(15));
            Device.SendMessage(commandMessage);
        }

        private void cb_dso_time_DropDownClosed(object sender, EventArgs e)
        {
            CommandMessage commandMessage = new CommandMessage(0xff, Convert.ToByte(cb_dso_time.SelectedIndex));
            Osc_Vars.ComTimeout = 1;
            Device.SendMessage(commandMessage);
        }

        private void cb_dso_ch1_volt_DropDownClosed(object sender, EventArgs e)
        {
            // Both channels' positions are sent together, so a change to either list updates both
            // on the device.
            CommandMessage commandMessage = new CommandMessage(0xfe, Convert.ToByte(cb_dso_ch1_volt.SelectedIndex), Convert.ToByte(cb_dso_ch2_volt.SelectedIndex));
            Osc_Vars.ComTimeout = 1;
            Device.SendMessage(commandMessage);
        }

        private void cb_dso_ch1_coup_DropDownClosed(object sender, EventArgs e)
        {
            CommandMessage commandMessage = new CommandMessage(0xfd, Convert.ToByte(cb_dso_ch1_coup.SelectedIndex), Convert.ToByte(cb_dso_ch2_coup.SelectedIndex));
            Osc_Vars.ComTimeout = 1;
            Device.SendMessage(commandMessage);
        }

        private void cb_ch1_on_Click(object sender, EventArgs e)
        {
            // The checkbox states go out as 0 or 1, channel 1 first.
            CommandMessage commandMessage = new CommandMessage(0xfc, Convert.ToByte(cb_ch1_on.Checked), Convert.ToByte(cb_ch2_on.Checked));
            Osc_Vars.ComTimeout = 1;
            Device.SendMessage(commandMessage);
        }

       

        private void btn_reset_ch1_Click(object sender, EventArgs e)
        {
            CommandMessage commandMessage = new CommandMessage(0xfb, Convert.ToByte(0));
            Device.SendMessage(commandMessage);
        }

        /// <summary>
        /// Nothing is sent in XY mode. Convert.ToByte accepts the 0 to 200 range that
        /// picGND_MouseMove writes here.
        /// </summary>
        private void nUP_dso_ch1_off_ValueChanged(object sender, EventArgs e)
        {
            if (Osc_Vars.xy_mode == 1) return;

            CommandMessage commandMessage = new CommandMessage(0xf9, Convert.ToByte(nUP_dso_ch1_off.Value), Convert.ToByte(0));
            Osc_Vars.ComTimeout = 1;
            Device.SendMessage(commandMessage);
        }



        private void picGND_MouseMove(object sender, MouseEventArgs e)
        {

            if (Osc_Vars.xy_mode == 1) return;

            // The grab zones are strips 23 px wide at the left edge (CH1, CH2, math) and right of
            // chart2 (trigger), reaching 8 px above and below each marker's y. Channel and math
            // markers react only while they are shown.
            if (marker_under(e.X, e.Y) != 0)
                System.Windows.Forms.Cursor.Current = Cursors.Cross;

            // Only one marker is dragged at a time; the checks run in the order CH1, CH2, trigger,
            // math, and each branch returns.
            if (ch1_flag == 1)
            {
                // The pointer's y is mapped onto 200 at the top and 0 at the bottom. For example,
                // e.Y = 100 on a picGND 400 pixels high gives 150; a pointer above the control,
                // e.g. e.Y = -10, gives 205, which the clamp below reduces to 200.
                Osc_Vars.dso_ch1_offset = Convert.ToInt16(200 - 200 * e.Y / Convert.ToDouble(picGND.Height));

                if (Osc_Vars.dso_ch1_offset < 0) Osc_Vars.dso_ch1_offset = 0;
                if (Osc_Vars.dso_ch1_offset > 200) Osc_Vars.dso_ch1_offset = 200;

                // Setting the Value raises nUP_dso_ch1_off_ValueChanged when it changes, and that
                // sends the offset to the device.
                nUP_dso_ch1_off.Value = Osc_Vars.dso_ch1_offset;

                // Maps the 0 to 200 range onto chart y positions from 20 to about 404; the short
                // cast drops the fraction.
                Osc_Vars.cursor_y = (short)(Convert.ToDouble(Osc_Vars.dso_ch1_offset) * 1.92f) +20;
                if (Osc_Vars.cursor_y > 404) Osc_Vars.cursor_y = 404;
                if (Osc_Vars.cursor_y < 20) Osc_Vars.cursor_y = 20;

                // Series 2 is redrawn as a two-point horizontal line across the whole x axis.
                chart2.Series[2].Points.Clear();
                chart2.Series[2].Points.AddXY(0, Osc_Vars.cursor_y);
                chart2.Series[2].Points.AddXY(chart2.ChartAreas[0].AxisX.Maximum, Osc_Vars.cursor_y);
                return;
            }

            if (ch2_flag == 1)
            {
                // Same mapping as for CH1, applied to the CH2 offset and its NumericUpDown.
                Osc_Vars.dso_ch2_offset = Convert.ToInt16(200 - 200 * e.Y / Convert.ToDouble(picGND.Height));

                if (Osc_Vars.dso_ch2_offset < 0) Osc_Vars.dso_ch2_offset = 0;
                if (Osc_Vars.dso_ch2_offset > 200) Osc_Vars.dso_ch2_offset = 200;

                nUP_dso_ch2_off.Value = Osc_Vars.dso_ch2_offset;

                Osc_Vars.cursor_y = (short)(Convert.ToDouble(Osc_Vars.dso_ch2_offset) * 1.92f) + 20;
                if (Osc_Vars.cursor_y > 404) Osc_Vars.cursor_y = 404;
                if (Osc_Vars.cursor_y < 20) Osc_Vars.cursor_y = 20;

                chart2.Series[2].Points.Clear();
                chart2.Series[2].Points.AddXY(0, Osc_Vars.cursor_y);
                chart2.Series[2].Points.AddXY(chart2.ChartAreas[0].AxisX.Maximum, Osc_Vars.cursor_y);

                return;
            }

            if (trig_flag == 1)
            {
                // Same mapping, applied to the trigger level.
                Osc_Vars.dso_trig_level = Convert.ToInt16(200 - 200 * e.Y / Convert.ToDouble(picGND.Height));

                if (Osc_Vars.dso_trig_level < 0) Osc_Vars.dso_trig_level = 0;
                if (Osc_Vars.dso_trig_level > 200) Osc_Vars.dso_trig_level = 200;

                nUP_dso_trig_lvl.Value = Osc_Vars.dso_trig_level;

                Osc_Vars.cursor_y = (short)(Convert.ToDouble(Osc_Vars.dso_trig_level) * 1.92f) + 20;
                if (Osc_Vars.cursor_y > 404) Osc_Vars.cursor_y = 404;
                if (Osc_Vars.cursor_y < 20) Osc_Vars.cursor_y = 20;

                chart2.Series[2].Points.Clear();
                chart2.Series[2].Points.AddXY(0, Osc_Vars.cursor_y);
                chart2.Series[2].Points.AddXY(chart2.ChartAreas[0].AxisX.Maximum, Osc_Vars.cursor_y);

                return;
            }


            if (math_flag == 1)
            {
                // Same mapping, applied to the math level.
                Osc_Vars.dso_math_level = Convert.ToInt16(200 - 200 * e.Y / Convert.ToDouble(picGND.Height));

                if (Osc_Vars.dso_math_level < 0) Osc_Vars.dso_math_level = 0;
                if (Osc_Vars.dso_math_level > 200) Osc_Vars.dso_math_level = 200;

                nUP_dso_math_lvl.Value = Osc_Vars.dso_math_level;

                Osc_Vars.cursor_y = (short)(Convert.ToDouble(Osc_Vars.dso_math_level) * 1.92f) + 20;
                if (Osc_Vars.cursor_y > 404) Osc_Vars.cursor_y = 404;
                if (Osc_Vars.cursor_y < 20) Osc_Vars.cursor_y = 20;

                chart2.Series[2].Points.Clear();
                chart2.Series[2].Points.AddXY(0, Osc_Vars.cursor_y);
                chart2.Series[2].Points.AddXY(chart2.ChartAreas[0].AxisX.Maximum, Osc_Vars.cursor_y);

                return;
            }
        }

    }


}
