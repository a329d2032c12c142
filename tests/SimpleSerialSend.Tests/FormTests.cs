/*
 * Drives Form1 through xUnit against the GcuUnit program. Each test builds and shows a form, and
 * may start GcuUnit behind a socat pseudo-terminal whose path goes into comboBox1. It then sets
 * private controls and raises their protected event methods by reflection. Assertions read back
 * the controls, the charts, and the lines GcuUnit echoed to its standard error, which Unit
 * collects in arrival order. Disposal closes the form and kills socat after each test.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using SimpleSerialSend;
using Xunit;

namespace SimpleSerialSend.Tests {
    // The unit stand-in behind a pseudo-terminal of the test's own, with what it received.
    sealed class Unit : IDisposable {
        /// <summary>
        /// A GUID in the link name keeps apart the pseudo-terminals of tests that run at the same
        /// time. socat creates the link at this path, not this class.
        /// </summary>
        public readonly string Port = Path.Combine(Path.GetTempPath(), "ttyGCU-" + Guid.NewGuid().ToString("N"));
        private readonly Process socat;
        private readonly StringBuilder received = new StringBuilder();

        public Unit(params string[] values) {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GcuUnit.exe");
            // socat opens a raw pseudo-terminal without echo, links it at Port, and runs GcuUnit
            // under mono with the NAME=VALUE arguments. GcuUnit's standard error passes through
            // socat's, which is redirected here.
            socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + Port + " \"EXEC:mono " + string.Join(" ", new[] { exe }.Concat(values)) + "\"") {
                UseShellExecute = false, RedirectStandardError = true
            });
            // Error lines arrive on another thread, so every access to received takes this same
            // lock.
            socat.ErrorDataReceived += (s, e) => { lock (received) received.AppendLine(e.Data); };
            socat.BeginErrorReadLine();
            // The link exists only once socat is running, so without this wait a test could name a
            // port that is not there yet.
            while (!File.Exists(Port)) {
                Thread.Sleep(50);
            }
        }

        public string[] Received {
            // Splitting on CRLF or LF gives one entry per echoed line, in order. The newline after
            // the last line leaves a trailing empty entry, which Skip, Take and Contains in the
            // tests pass over.
            get { lock (received) return received.ToString().Split(new[] { "\r\n", "\n" }, StringSplitOptions.None); }
        }

        public void Dispose() {
            if (!socat.HasExited) {
                Process.GetProcessById(socat.Id).Kill();
            }
        }
    }

    public class FormTests : IDisposable {
        /// <summary>
        /// xUnit creates a new FormTests for each test, so each test gets a fresh, shown form and
        /// at most one Unit.
        /// </summary>
        private readonly Form1 form = new Form1();
        private Unit unit;

        public FormTests() {
            form.Show();
        }

        public void Dispose() {
            form.Dispose();
            // Tests that never call Connect have no unit to stop.
            if (unit != null) {
                unit.Dispose();
            }
        }

        private void Connect(params string[] values) {
            unit = new Unit(values);
            // The clicks that follow rely on the form taking this path from comboBox1 as its port
            // name.
            Get<ComboBox>("comboBox1").Text = unit.Port;
        }

        private T Get<T>(string name) {
            // Reads a private instance field of Form1 by its designer name. An unknown name makes
            // GetField return null, so the call throws NullReferenceException.
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private string Text(string name) {
            return Get<Control>(name).Text.Trim();
        }

        private void Set(string name, string text) {
            Get<Control>(name).Text = text;
        }

        // Raises a control's event as the user would, through the handler the designer wired.
        private void Raise(string name, string method, EventArgs e) {
            object control = Get<object>(name);
            // Calling the protected On* method raises the event, so the form's handlers run as
            // they would on real input. GetMethod with a bare name expects exactly one method of
            // that name on the control's type.
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        private object Call(string method, params object[] args) {
            // Invokes a private Form1 method, such as ReadSettings or ParseSettings, with the
            // arguments given.
            return typeof(Form1).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        private void Click(string name) {
            Raise(name, "OnClick", EventArgs.Empty);
        }

        private double Y(string chart, string series, int index) {
            // The first Y value of a point, with the series looked up by name.
            return Get<Chart>(chart).Series[series].Points[index].YValues[0];
        }

        [Fact]
        public void HelpLabelShowsItsTextInBothHelpBoxes() {
            Click("label12");
            Assert.Equal("Target accelerator pedal % for blip", Text("textBox8"));
            Assert.Equal("Target accelerator pedal % for blip", Text("richTextBox26"));
        }

        [Fact]
        public void TestValueBoxDropsALetter() {
            Set("richTextBox17", "12a");
            Assert.Equal("12", Text("richTextBox17"));
        }

        [Fact]
        public void ReadShowsTheUnitsSettingsAndGpsTps9HidesTheThresholds() {
            Connect("C=95", "M=450", "A=9");
            // The box is visible before the read, so the false asserted below comes from reading
            // A=9.
            Assert.True(Get<Control>("comboBox6").Visible);
            Click("button1");
            Assert.Equal("95", Text("comboBox10"));
            Assert.Equal("450", Text("richTextBox6"));
            Assert.Equal("9", Text("comboBox7"));
            Assert.False(Get<Control>("comboBox6").Visible);
            Assert.False(Get<Control>("label43").Visible);
            Assert.Same(Get<TabPage>("tabPage5"), Get<TabControl>("tabControl1").SelectedTab);
        }

        [Fact]
        public void FlexMafReadFillsTablesFlexModeAndClutchMode() {
            Connect("F=1");
            Click("button11");
            // Assert.Equal against the boxed cell value passes only when the cell holds an int,
            // not the text the unit sent.
            Assert.Equal(100, Get<DataGridView>("dataGridView1").Rows[0].Cells[0].Value);
            // Cell 11 of dataGridView2 holds the last value, 11, of GcuUnit's x table. Cell 0 of
            // dataGridView3 holds the first value, 10, of its Z table.
            Assert.Equal(11, Get<DataGridView>("dataGridView2").Rows[0].Cells[11].Value);
            Assert.Equal(10, Get<DataGridView>("dataGridView3").Rows[0].Cells[0].Value);
            // Point 11 of chart1 comes from the last value of the X table, 45.
            Assert.Equal(45, Y("chart1", "Series1", 11));
            Assert.Equal("ON (NA)", Text("comboBox4"));
            // 1 is GcuUnit's default ClutchInput.
            Assert.Equal(1, Get<int>("clutchModeOrig"));
            // The unit's sample layout, with no tab after a value, and the single-digit delay 0.
            Call("ParseSettings", ((string)Call("ReadSettings")).Replace("\t\r\n", "\r\n"));
            Assert.Equal("0", Text("richTextBox4"));
        }

        [Fact]
        public void WrittenSettingsComeBackOnTheNextRead() {
            Connect();
            Set("comboBox2", "70");
            Set("richTextBox4", "5");
            Set("richTextBox5", "250");
            Set("richTextBox6", "400");
            Set("richTextBox7", "30");
            // button2 writes the boxes and button1 reads them back; GcuUnit keeps each value it is
            // sent under its command letter.
            Click("button2");
            Click("button1");
            Assert.Equal("70", Text("comboBox2"));
            Assert.Equal("5", Text("richTextBox8"));
            Assert.Equal("250", Text("richTextBox7"));
            Assert.Equal("400", Text("richTextBox6"));
            Assert.Equal("30", Text("comboBox6"));
        }

        [Theory]
        [InlineData("1", true)]
        [InlineData("0", false)]
        public void DefaultsSendMinThrottleOnlyForAClutchSensor(string clutchInput, bool sendsT) {
            Connect("ClutchInput=" + clutchInput);
            Click("button11");
            Click("button3");
            // Skip(1) passes over the line sent by the read on button11. button3 must then send
            // these four values in this order.
            Assert.Equal(new[] { "B50", "p0", "W300", "M300" }, unit.Received.Skip(1).Take(4));
            // T60 must appear somewhere in the received lines when ClutchInput is 1, and nowhere
            // when it is 0.
            Assert.Equal(sendsT, unit.Received.Contains("T60"));
        }

        [Fact]
        public void SensorSettingsCapMinTimeAt1000() {
            Connect();
            Set("comboBox6", "25");
            Set("comboBox8", "65");
            Set("comboBox9", "80");
            Set("richTextBox6", "1500");
            Click("button4");
            Assert.Equal("1000", Text("richTextBox6"));
            // button4 sends its four values in this order, with M already capped from 1500 to
            // 1000.
            Assert.Equal(new[] { "D25", "J65", "T80", "M1000" }, unit.Received.Take(4));
        }

        [Fact]
        public void SingleValuesReachTheUnitAndIgnCutIsCappedAt990() {
            Connect();
            Set("richTextBox5", "120");
            Set("richTextBox9", "7");
            Set("richTextBox10", "1200");
            Set("richTextBox8", "900");
            Click("button26");
            Click("button7");
            Click("button8");
            Click("button9");
            Assert.Equal("990", Text("richTextBox10"));
            // Each click sends one line, in click order. richTextBox10's 1200 goes out as u990,
            // the capped value.
            Assert.Equal(new[] { "W120", "Q7", "u990", "U900" }, unit.Received.Take(4));
        }

        [Theory]
        [InlineData(0, "F0", "Flex OFF Update Complete")]
        [InlineData(1, "F1", "Flex ON (NA) Update Complete")]
        public void FlexModeSendsItsDigit(int mode, string sent, string status) {
            Connect();
            Get<ComboBox>("comboBox4").SelectedIndex = mode;
            Click("button10");
            Assert.Equal(sent, unit.Received[0]);
            Assert.Equal(status, Get<StatusStrip>("statusStrip1").Items[0].Text);
        }

        [Fact]
        public void OutputTestsAreCappedAndTheirButtonsReset() {
            Connect();
            Set("richTextBox17", "150");
            Set("richTextBox18", "1500");
            Set("richTextBox23", "2000");
            Click("button23");
            Click("button25");
            Click("button31");
            // The three clicks send capped values: 150 as t100, 1500 as t1000 and 2000 as b1000.
            Assert.Equal(new[] { "t100", "t1000", "b1000" }, unit.Received.Take(3));
            Assert.Equal("100", Text("richTextBox17"));
            Assert.Equal(Color.Transparent, Get<Button>("button31").BackColor);
        }

        [Fact]
        public void UploadedTablesComeBackOnTheNextRead() {
            Connect();
            Click("button11");
            Get<DataGridView>("dataGridView1").Rows[0].Cells[0].Value = 77;
            Click("button5");
            Click("button6");
            Click("button24");
            // Received lines are as the form sent them, only trimmed, so the double space after
            // the letter comes from the form. GcuUnit collapses the spaces when it stores the
            // table, which is why the next read returns 77 in the first cell.
            Assert.Contains("X  77 95 90 85 80 75 70 65 60 55 50 45", unit.Received);
            Assert.Contains("x  0 1 2 3 4 5 6 7 8 9 10 11", unit.Received);
            Assert.Contains("Z  10 20 30 40 50 60 70 80 90 100 100 100", unit.Received);
            // Overwriting the cell first shows that the next read, not the earlier edit, is what
            // puts 77 back.
            Get<DataGridView>("dataGridView1").Rows[0].Cells[0].Value = 1;
            Click("button11");
            Assert.Equal(77, Get<DataGridView>("dataGridView1").Rows[0].Cells[0].Value);
        }

        [Fact]
        public void EditedCellsAreClampedAndRedrawn() {
            Connect();
            Click("button11");
            Get<DataGridView>("dataGridView3").Rows[0].Cells[2].Value = 150;
            Raise("dataGridView3", "OnCellEndEdit", new DataGridViewCellEventArgs(2, 0));
            // The 150 is clamped to 100 in the grid, and chart4 follows the clamped value.
            Assert.Equal(100, Get<DataGridView>("dataGridView3").Rows[0].Cells[2].Value);
            Assert.Equal(100, Y("chart4", "Series1", 2));
            Get<DataGridView>("dataGridView1").Rows[0].Cells[4].Value = 33;
            Raise("dataGridView1", "OnCellEndEdit", new DataGridViewCellEventArgs(4, 0));
            Assert.Equal(33, Y("chart1", "Series1", 4));
            foreach (string grid in new[] { "dataGridView3", "dataGridView1" }) {
                // Text that is not a number becomes 0 in either grid.
                Get<DataGridView>(grid).Rows[0].Cells[5].Value = "abc";
                Raise(grid, "OnCellEndEdit", new DataGridViewCellEventArgs(5, 0));
                Assert.Equal(0, Get<DataGridView>(grid).Rows[0].Cells[5].Value);
            }
        }

        // Sample 15 lies inside the blip of the unit's default settings (p 0, W 200, B 50, T 90).
        private void CaptureAndClickSample15(bool percent) {
            Connect();
            Set("richTextBox14", "50");
            // The checkbox chooses percent over volts for the pedal values, as the theory below
            // shows with 50 against 2.50.
            Get<CheckBox>("checkBox2").Checked = percent;
            Click("button12");
            Get<TabControl>("tabControl1").SelectedIndex = 2;
            // X is the stub chart's left plot edge, 40, plus 15/49 of a 710-pixel plot: 40 + 10650
            // / 49 = 257 in integer math. If the 50 samples lie at X 0 to 49, the stub maps 257
            // back to 217 / 710 × 49 ≈ 14.97, which rounds to 15.
            Raise("chart2", "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 40 + 710 * 15 / 49, 100, 0));
        }

        /// <summary>
        /// Sample 15 is t = 15 × 10 − 100 = 50 ms in GcuUnit's log, inside the blip from 0 to 200
        /// ms. APP1 there is 50 %, or 50 / 20 = 2.50 V, and the Y axis ends at 5 V or 100 %.
        /// </summary>
        [Theory]
        [InlineData(false, "2.50", 5)]
        [InlineData(true, "50", 100)]
        public void CapturedLogIsReadAtTheCursor(bool percent, string app1, double axisMaximum) {
            CaptureAndClickSample15(percent);
            Assert.Equal(50, Get<Chart>("chart2").Series["WOT"].Points.Count);
            Assert.Equal("15", Text("label69"));
            Assert.Equal(app1, Text("richTextBox13"));
            Assert.Equal(axisMaximum, Get<Chart>("chart2").ChartAreas[0].AxisY.Maximum);
            Assert.Equal(Color.Lime, Get<Button>("button28").BackColor);
            Assert.Equal(Color.Silver, Get<Button>("button30").BackColor);
        }

        [Fact]
        public void SliderZoomsAroundTheCursor() {
            CaptureAndClickSample15(false);
            // At 10 the slider shows a window from 5 to 25, which is 10 on each side of the cursor
            // at 15.
            Get<TrackBar>("trackBar2").Value = 10;
            Assert.Equal("5", Text("richTextBox24"));
            Assert.Equal("25", Text("richTextBox25"));
        }

        // Answers the save dialog with the button named, and closes what opens after it.
        private void Save(string answer, string file) {
            Get<SaveFileDialog>("saveFileDialog2").FileName = file;
            // button22's dialog is modal and blocks Click, but a Windows Forms timer still ticks
            // inside the dialog's message loop. The timer therefore answers from there, every 500
            // ms.
            var timer = new System.Windows.Forms.Timer { Interval = 500 };
            timer.Tick += (s, e) => {
                // Only forms other than the test's own are handled. ToList copies them first
                // because clicking or closing changes OpenForms during the loop. A form with no
                // button of that text, such as one shown after the save, is closed.
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList()) {
                    var button = Controls(open).OfType<Button>().FirstOrDefault(b => b.Text == answer);
                    if (button != null) {
                        button.PerformClick();
                    } else {
                        open.Close();
                    }
                }
            };
            timer.Start();
            Click("button22");
            // Click returns only once the dialog and anything opened after it have closed, so the
            // timer can be stopped here.
            timer.Dispose();
        }

        private static Control[] Controls(Control parent) {
            // Lists every descendant, each control after its own children.
            return parent.Controls.Cast<Control>().SelectMany(c => Controls(c).Concat(new[] { c })).ToArray();
        }

        [Fact]
        public void SaveAppendsTheLogAndCancelWritesNothing() {
            CaptureAndClickSample15(false);
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            Save("Save", file);
            string[] lines = File.ReadAllLines(file);
            // lines[2] is the column header, so sample n sits at lines[3 + n].
            Assert.Equal("Clutch\tBrake\tAPP1\tArmSwitch\tClutchPress\tBrakePress\tWOT", lines[2]);
            // At 50 ms the clutch reads 0.5 + 4 = 4.5 V and the brake 0.5 + 3.5 = 4 V, and the
            // switches are 1. WOT is 0 because 50 is below the T of 90.
            Assert.Equal("4.5\t4\t2.5\t1\t1\t1\t0", lines[3 + 15]);
            Save("Cancel", file);
            // Cancel leaves the file exactly as the first save wrote it.
            Assert.Equal(lines, File.ReadAllLines(file));
        }
    }
}
