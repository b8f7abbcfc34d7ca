/*
 * Drives the main form to check how compare-mode verdicts are tallied on the board form and
 * written to a PDF report in a temporary folder. The first test takes readings at two points and
 * expects two tested points, one false, and a two-page report. The second adds markers directly
 * and shows that a repeated point counts once, by its last result.
 */
using System.IO;
using System.Windows.Forms;
using PdfSharp.Pdf.IO;
using Settings;
using Xunit;

namespace PC_Scope.Tests
{
    public class ReportTests
    {
        [Fact]
        public void EachVerdictMarksTheBoardAndRewritesTheReport()
        {
            // A fresh random folder per test keeps reports from other runs out of the GetFiles
            // counts; it is deleted only after the instrument is disposed.
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            using (var run = new Instrument(null))
            {
                run.Get<AppSettings>("settings").ReportFolder = folder;
                run.Call("button2_Click", null, null);
                // Waits for button2_Click to raise form_flag, so the board read from "frm" exists
                // before it is used.
                run.Until(() => Form1.form_flag);
                var board = run.Get<Form3>("frm");
                run.Get<CheckBox>("cb_compare").Checked = true;
                run.Get<CheckBox>("checkBoxAT").Checked = true;

                run.Set("xCoor", 100);
                run.Set("yCoor", 80);
                CurveTracerTests.Signature(run, 0, 1000);
                CurveTracerTests.Signature(run, 1, 1000);
                CurveTracerTests.Verdict(run, 10);
                // At x=300 only signature 1 changes, to a 100 nF capacitor, so this second point's
                // verdict differs from the first and gives the single false count.
                run.Set("xCoor", 300);
                CurveTracerTests.Signature(run, 1, CurveTracerTests.Capacitor(100e-9));
                CurveTracerTests.Verdict(run, 10);

                Assert.Equal(2, run.Vars.database_test_count);
                Assert.Equal(2, board.total_tested_points);
                Assert.Equal(1, board.false_count);
                string[] reports = Directory.GetFiles(folder, "*.pdf");
                Assert.Single(reports);
                // Two pages are expected here with form_flag set; the second test gets one page
                // without it.
                Assert.Equal(2, PdfReader.Open(reports[0], PdfDocumentOpenMode.Import).PageCount);
                Assert.Empty(run.Boxes);
                board.Close();
            }
            Directory.Delete(folder, true);
        }

        [Fact]
        public void PointsCountByTheirLastResultAndPageTwoNeedsTheWindow()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            using (var run = new Instrument(null))
            {
                run.Get<AppSettings>("settings").ReportFolder = folder;
                var board = new Form3(run.Form);
                run.Set("frm", board);
                // Point 10,10 ends on "0," and 20,20 on "1,", so with 30,30 there are three
                // distinct points and only 10,10 counts as false, giving 3 and 1.
                board.add_tested_marker("10", "10", "1,");
                board.add_tested_marker("10", "10", "0,");
                board.add_tested_marker("20", "20", "0,");
                board.add_tested_marker("20", "20", "1,");
                board.add_tested_marker("30", "30", "1,");
                board.count_report_points();
                Assert.Equal(3, board.total_tested_points);
                Assert.Equal(1, board.false_count);

                // The board was never opened through button2_Click, so form_flag stays false and
                // pdf_report_process writes only one page.
                Assert.False(Form1.form_flag);
                run.Call("pdf_report_process", 1);
                Assert.Equal(1, PdfReader.Open(Directory.GetFiles(folder)[0], PdfDocumentOpenMode.Import).PageCount);
                Assert.Empty(run.Boxes);
            }
            Directory.Delete(folder, true);
        }
    }
}
