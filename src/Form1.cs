/*
 * Reads, edits and writes a serial-connected unit's settings, tables and test outputs from a
 * Windows Forms window. Each operation shows a wait cursor and status text, opens the port through
 * initSerialPorts, and writes one command line (a letter and its value). It then sleeps, takes
 * whatever has arrived with ReadExisting, and echoes traffic to the console. Two parsers cut a
 * settings dump at fixed offsets into the controls and fill three 12-value tables, each shown as
 * row 0 of a grid and as a chart against xHz. The table uploads, RefreshChart and
 * WriteDefaultSettings depend on a read and parse having filled those grids and clutchModeOrig
 * first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.Linq;

namespace SimpleSerialSend {
    public partial class Form1 : System.Windows.Forms.Form {

        // The X values in Hz of the twelve cells of each table, for the grid headers and charts.
        private int[] xHz = { 1000, 900, 800, 700, 600, 500, 400, 300, 250, 200, 150, 100 };
        /// <summary>
        /// Holds the clutch input value that button11 reads from comboBox3 after a parse. It stays
        /// 0 until then, and WriteDefaultSettings sends its T command only when this is 1.
        /// </summary>
        private int clutchModeOrig;

        /// <summary>
        /// The port list is filled once here, so ports attached later do not appear. Each grid gets
        /// one column per xHz entry, in the same order, so column i always belongs to xHz[i], which
        /// the DataBindXY calls rely on.
        /// </summary>
        public Form1() {
            InitializeComponent();
            comboBox1.Items.AddRange(SerialPort.GetPortNames());
            foreach (DataGridView grid in new[] { dataGridView1, dataGridView2, dataGridView3 }) {
                foreach (int hz in xHz) {
                    // Column name "Hz" plus the number, header text the bare number, for example
                    // "Hz250" headed "250".
                    grid.Columns.Add("Hz" + hz, hz.ToString());
                }
            }
        }

        /// <summary>
        /// Opens serialPort1 on the port chosen in comboBox1, first closing it when another port
        /// has been chosen since.
        /// </summary>
        private void initSerialPorts() {
            // PortName cannot be changed while the port is open, so the port is closed first when
            // the chosen name differs.
            if (serialPort1.IsOpen && serialPort1.PortName != comboBox1.Text) {
                serialPort1.Close();
            }
            if (!serialPort1.IsOpen) {
                // An empty or unknown name makes this assignment or Open throw, and nothing here
                // catches it, so the exception reaches the calling button handler.
                serialPort1.PortName = comboBox1.Text;
                serialPort1.Open();
            }
        }

        /// <summary>
        /// Sends the read command S and returns the unit's settings dump.
        /// </summary>
        private string ReadSettings() {
            Cursor.Current = Cursors.WaitCursor;
            toolStripStatusLabel1.Text = "Reading Settings.....Please Wait";
            // Lets the status label repaint before the blocking write, sleep and read that follow.
            Application.DoEvents();
            serialPort1.DtrEnable = false;
            initSerialPorts();
            serialPort1.WriteLine("S");
            Console.WriteLine("S");
            // ReadTimeout does not affect ReadExisting, which returns at once with only what
            // arrived during the 500 ms sleep; bytes that come later stay buffered for the next
            // read.
            serialPort1.ReadTimeout = 2000;
            System.Threading.Thread.Sleep(500);
            string reply = serialPort1.ReadExisting();
            Console.WriteLine(reply);
            Cursor.Current = Cursors.Default;
            toolStripStatusLabel1.Text = "Read Complete";
            // Returned unparsed; button11 passes it to ParseSettings and button1 to
            // ParseGCUSettings.
            return (reply);
        }

        /// <summary>
        /// Asks the unit for richTextBox14 samples and puts the seven columns of each into the
        /// series of chart2, the sample number as X. With checkBox2 ticked the three pedals are
        /// kept in percent (volts x 20).
        /// </summary>
        private string CaptureLog() {
            Cursor.Current = Cursors.WaitCursor;
            toolStripStatusLabel1.Text = "Capturing Log.....Please Wait";
            Application.DoEvents();
            serialPort1.DtrEnable = false;
            initSerialPorts();
            // Drops what earlier commands left unread, such as the output tests' replies.
            serialPort1.DiscardInBuffer();
            // A non-numeric count throws here before anything is sent; a count of 0 or less sends
            // the command but reads no lines.
            int samples = Convert.ToInt32(richTextBox14.Text);
            serialPort1.WriteLine("L" + samples);
            Console.WriteLine("L" + samples);
            // Here the timeout does apply, because ReadLine blocks: a line that takes over 2 s
            // raises a TimeoutException and ends the capture, keeping the points already added.
            serialPort1.ReadTimeout = 2000;
            logPercent = checkBox2.Checked;
            foreach (var series in chart2.Series) {
                series.Points.Clear();
            }
            for (int i = 0; i < samples; i++) {
                // Each sample is one tab-separated line; fewer than seven columns throw at the
                // indexing below, and extra columns are ignored.
                string[] columns = serialPort1.ReadLine().Split('\t');
                for (int j = 0; j < 7; j++) {
                    // Invariant culture makes "2.5" parse with a decimal point whatever the
                    // machine's locale.
                    double value = double.Parse(columns[j], System.Globalization.CultureInfo.InvariantCulture);
                    // Series j takes column j, so chart2 needs at least seven series. In percent
                    // mode a pedal reading of 2.5 is plotted as 50 and 5 as 100; columns 3 to 6
                    // are plotted as read.
                    chart2.Series[j].Points.AddXY(i, logPercent && j < 3 ? value * 20 : value);
                }
            }
            // The last X index used, for example 99 after 100 samples.
            chart2Xmax = samples - 1;
            Cursor.Current = Cursors.Default;
            toolStripStatusLabel1.Text = "Log Capture Complete";
            return (" ");
        }

        /// <summary>
        /// Sends D, J, T and M in that order, each followed by a 500 ms wait and read, and returns
        /// only the M reply. ParseGCUSettings fills these same four controls from dsthres,
        /// trq_rec_Per, minThrottle and mintime.
        /// </summary>
        private string UpdateSensorSettings() {
            Cursor.Current = Cursors.WaitCursor;
            toolStripStatusLabel1.Text = "Updating Sensor Settings.....Please Wait";
            Application.DoEvents();
            serialPort1.DtrEnable = false;
            initSerialPorts();
            serialPort1.WriteLine("D" + comboBox6.Text);
            Console.WriteLine("D" + comboBox6.Text);
            serialPort1.ReadTimeout = 2000;
            System.Threading.Thread.Sleep(500);
            Console.WriteLine(serialPort1.ReadExisting());
            serialPort1.WriteLine("J" + comboBox8.Text);
            Console.WriteLine("J" + comboBox8.Text);
            serialPort1.ReadTimeout = 2000;
            System.Threading.Thread.Sleep(500);
            Console.WriteLine(serialPort1.ReadExisting());
            serialPort1.WriteLine("T" + comboBox9.Text);
            Console.WriteLine("T" + comboBox9.Text);
            serialPort1.ReadTimeout = 2000;
            System.Threading.Thread.Sleep(500);
            Console.WriteLine(serialPort1.ReadExisting());
            // Clamps to 1000 and shows the clamped value, so 1500 goes out as "M1000". A
            // non-numeric entry throws here, after D, J and T have already been sent.
            if (Convert.ToInt32(richTextBox6.Text) > 1000) {
                richTextBox6.Text = "1000";
            }

            serialPort1.WriteLine("M" + richTextBox6.Text);
            Console.WriteLine("M" + richTextBox6.Text);
            serialPort1.ReadTimeout = 2000;
            System.Threading.Thread.Sleep(500);
            string reply = serialPort1.ReadExisting();
            Console.WriteLine(reply);
            Cursor.Current = Cursors.Default;
            toolStripStatusLabel1.Text = "Sensor Settings Update Complete";
            return (reply);
        }

 
        /// <summary>
        /// Rebuilds the three charts from row 0 of the grids, in the same pairing ParseSettings
        /// uses. Each row is joined with spaces and split back into ints, so cells 10 and 20 give "
        /// 10 20 ", trimmed to "10 20" and parsed as [10, 20].
        /// </summary>
        private void RefreshChart() {
            var rowText = " ";
            for (int i = 0; i < dataGridView1.Rows[0].Cells.Count; i++) {
                // A null cell throws at ToString, and a non-integer throws at int.Parse below;
                // dataGridView1_CellEndEdit replaces non-integers with 0 before calling here.
                rowText = rowText + dataGridView1.Rows[0].Cells[i].Value.ToString() + " ";
            }
            rowText = rowText.Trim();
            int[] yloarr = rowText.Split(' ').Select(int.Parse).ToArray();
            chart1.Series[0].Points.DataBindXY(xHz, yloarr);
            rowText = " ";
            for (int i = 0; i < dataGridView2.Rows[0].Cells.Count; i++) {
                rowText = rowText + dataGridView2.Rows[0].Cells[i].Value.ToString() + " ";
            }
            rowText = rowText.Trim();
            int[] ydarr = rowText.Split(' ').Select(int.Parse).ToArray();
            chart3.Series[0].Points.DataBindXY(xHz, ydarr);
            rowText = " ";
            for (int i = 0; i < dataGridView3.Rows[0].Cells.Count; i++) {
                rowText = rowText + dataGridView3.Rows[0].Cells[i].Value.ToString() + " ";
            }
            rowText = rowText.Trim();
            int[] ypwmarr = rowText.Split(' ').Select(int.Parse).ToArray();
            chart4.Series[0].Points.DataBindXY(xHz, ypwmarr);

        }

        /// <summary>
        /// Uploads row 0 of dataGridView2, the grid ParseSettings fills from the degbyhz section.
        /// It returns " ", and the unit's reply only reaches the console.
        /// </summary>
        private string UpdateDegCutTable() {
            string newy = " ";
            Cursor.Current = Cursors.WaitCursor;
            toolStripStatusLabel1.Text = "Updating Degree Cut Table.....Please Wait";

            Application.DoEvents();

            serialPort1.DtrEnable = false;

            initSerialPorts();

            for (int i = 0; i < dataGridView2.Rows[0].Cells.Count; i++) {
                // Starting from " " and adding " " before each value gives two leading spaces, so
                // cells 5, 10 and 15 are sent as "x  5 10 15".
                newy = newy + " " + dataGridView2.Rows[0].Cells[i].Value.ToString();
            }

            serialPort1.WriteLine("x" + newy);
            Console.WriteLine("x" + newy);
            serialPort1.ReadTimeout = 2000;
            System.Threading.Thread.Sleep(500);
            // newy is reused to hold the reply.
            newy = serialPort1.ReadExisting();
            Console.WriteLine(newy);

            Cursor.Current = Cursors.Default;
            toolStripStatusLabel1.Text = "Update Degree Cut Table Complete";
            return (" ");
        }

        /// <summary>
        /// Same upload for row 0 of dataGridView3, the grid filled from the pwmOut section, sent
        /// under Z with the same double-space layout.
        /// </summary>
        private string UpdatePWMOutTable() {
            string newy = " ";
            Cursor.Current = Cursors.WaitCursor;
            toolStripStatusLabel1.Text = "Updating PWM% Table.....Please Wait";

            Application.DoEvents();
            serialPort1.DtrEnable = false;
            initSerialPorts();
            for (int i = 0; i < dataGridView3.Rows[0].Cells.Count; i++) {
                newy = newy + " " + dataGridView3.Rows[0].Cells[i].Value.ToString();
            }

            serialPort1.WriteLine("Z" + newy);
            Console.WriteLine("Z" + newy);
            serialPort1.ReadTimeout = 2000;
            System.Threading.Thread.Sleep(500);
            newy = serialPort1.ReadExisting();
            Console.WriteLine(newy);

            Cursor.Current = Cursors.Default;
            toolStripStatusLabel1.Text = "Update PWM% Table Complete";
            return (" ");
        }

        /// <summary>
        /// Same upload for row 0 of dataGridView1, the grid filled from the ScaleMAF% section, sent
        /// under X.
        /// </summary>
        private string UpdateMAFCalTable() {
            string newy = " ";
            Cursor.Current = Cursors.WaitCursor;
            toolStripStatusLabel1.Text = "Updating MAF Cal Table.....Please Wait";

            Application.DoEvents();
            serialPort1.DtrEnable = false;
            initSerialPorts();
            for (int i = 0; i < dataGridView1.Rows[0].Cells.Count; i++) {
                newy = newy + " " + dataGridView1.Rows[0].Cells[i].Value.ToString();
            }
            serialPort1.WriteLine("X" + newy);
            Console.WriteLine("X" + newy);
            serialPort1.ReadTimeout = 2000;
            System.Threading.Thread.Sleep(500);
            newy = serialPort1.ReadExisting();
            Console.WriteLine(newy);
            Cursor.Current = Cursors.Default;
            toolStripStatusLabel1.Text = "Update MAF Cal Table Complete";
            return (" ");
        }

        /// <summary>
        /// Sends richTextBox9 as typed, with no range check. ParseSettings fills that box from
        /// FlexMAFMod and ParseGCUSettings from trq_rec_Dur.
        /// </summary>
        private string UpdateFlexMAFModValue() {
            string newy = " ";
            Cursor.Current = Cursors.WaitCursor;
            toolStripStatusLabel1.Text = "Updating FlexMAF Modifier.....Please Wait";

            Application.DoEvents();
            serialPort1.DtrEnable = false;

            initSerialPorts();

            newy = richTextBox9.Text;

            serialPort1.WriteLine("Q" + newy);
            Console.WriteLine("Q" + newy);
            serialPort1.ReadTimeout = 2000;
            System.Threading.Thread.Sleep(500);
            newy = serialPort1.ReadExisting();
            Console.WriteLine(newy);

            Cursor.Current = Cursors.Default;
            toolStripStatusLabel1.Text = "Update FlexMAF Modifier Complete";
            return (" ");
        }

        /// <summary>
        /// Sends richTextBox5 under W, the same command and box WriteSettings sends; ParseSettings
        /// fills the box from the Duration line.
        /// </summary>
        private string UpdateMAFLoLimitValue() {
            string newy = " ";
            Cursor.Current = Cursors.WaitCursor;
            toolStripStatusLabel1.Text = "Updating MAF LoLimit (HZ).....Please Wait";

            Application.DoEvents();
            serialPort1.DtrEnable = false;
            initSerialPorts();
            newy = richTextBox5.Text;

            serialPort1.WriteLine("W" + newy);
            Console.WriteLine("W" + newy);
            serialPort1.ReadTimeout = 2000;
            System.Threading.Thread.Sleep(500);
            newy = serialPort1.ReadExisting();
            Console.WriteLine(newy);
            Cursor.Current = Cursors.Default;
            toolStripStatusLabel1.Text = "Update MAF LoLimit Complete";
            return (" ");
        }

        /// <summary>
        /// Clamps to 990 and shows it, so 1200 goes out as "u990". A non-numeric entry throws after
        /// the port is opened but before anything is written.
        /// </summary>
        private string UpdateIgnCutDurValue() {
            string newy = " ";
            Cursor.Current = Cursors.WaitCursor;
            toolStripStatusLabel1.Text = "Updating Ignition Cut Duration.....Please Wait";

            Application.DoEvents();
            serialPort1.DtrEnable = false;

            initSerialPorts();
            
            newy = richTextBox10.Text;
            
            if (Convert.ToInt32(newy) > 990) {
                richTextBox10.Text = "990";
                newy = richTextBox10.Text;
            }

            serialPort1.WriteLine("u" + newy);
            Console.WriteLine("u" + newy);
            serialPort1.ReadTimeout = 2000;
            System.Threading.Thread.Sleep(500);
            newy = serialPort1.ReadExisting();
            Console.WriteLine(newy);

            Cursor.Current = Cursors.Default;
            toolStripStatusLabel1.Text = "Update Ignition Cut Duration Complete";
            return (" ");
        }

        /// <summary>
        /// Sends richTextBox8 under U as typed; ParseSettings fills the box from trig5V and
        /// ParseGCUSettings from "p pre".
        /// </summary>
        private string UpdateShiftCutOff() {
            string newy = " ";
            Cursor.Current = Cursors.WaitCursor;
            toolStripStatusLabel1.Text = "Updating Shift Cut Off (Hz).....Please Wait";

            Application.DoEvents();
            serialPort1.DtrEnable = false;
            initSerialPorts();

            newy = richTextBox8.Text;

            serialPort1.WriteLine("U" + newy);
            Console.WriteLine("U" + newy);
            serialPort1.ReadTimeout = 2000;
            System.Threading.Thread.Sleep(500);
            newy = serialPort1.ReadExisting();
            Console.WriteLine(newy);

            Cursor.Current = Cursors.Default;
            toolStripStatusLabel1.Text = "Update Shift Cut Off (Hz) Complete";
            return (" ");
        }

        /// <summary>
        /// Maps "OFF" to 0 and "ON (NA)" to 1. With any other text newy stays a single space, "F "
        /// is sent, and neither status message is set. This is the only update that returns the
        /// unit's reply.
        /// </summary>
        private string ChangeFlexMode() {
            string newy = " ";
            Cursor.Current = Cursors.WaitCursor;
            toolStripStatusLabel1.Text = "Updating Flex Mode.....Please Wait";

            Application.DoEvents();
            serialPort1.DtrEnable = false;

            initSerialPorts();

            if (comboBox4.Text == "OFF") { newy = "0"; }
            if (comboBox4.Text == "ON (NA)") { newy = "1"; }

            serialPort1.WriteLine("F" + newy);
            Console.WriteLine("F" + newy);
            serialPort1.ReadTimeout = 2000;
            System.Threading.Thread.Sleep(500);
            newy = serialPort1.ReadExisting();
            Console.WriteLine(newy);
            
            Cursor.Current = Cursors.Default;
            if (comboBox4.Text == "OFF") { toolStripStatusLabel1.Text = "Flex OFF Update Complete"; }
            if (comboBox4.Text == "ON (NA)") { toolStripStatusLabel1.Text = "Flex ON (NA) Update Complete"; }
            // Repaints the final status text, since the method returns straight into the click
            // handler.
            Application.DoEvents();
            return (newy);
        }

        /// <summary>
        /// Clamps to 100, then lights button23 for the 1 s sleep. Nothing is read back, so any
        /// reply stays buffered until a later read; CaptureLog discards it.
        /// </summary>
        private string TestPWMOutput() {
            string newy = " ";
            Cursor.Current = Cursors.WaitCursor;
            toolStripStatusLabel1.Text = "12V Output ON";

            Application.DoEvents();
            serialPort1.DtrEnable = false;

            initSerialPorts();

            newy = richTextBox17.Text;
            
            if (Convert.ToInt32(newy) > 100) {
                richTextBox17.Text = "100";
                newy = richTextBox17.Text;
            }

            serialPort1.WriteLine("t" + newy);
            button23.BackColor = System.Drawing.Color.Lime;
            // Paints the lime colour before the blocking sleep, or it would never be seen.
            Application.DoEvents();
            Console.WriteLine("t" + newy);
            serialPort1.ReadTimeout = 2000;
            System.Threading.Thread.Sleep(1000);
            Cursor.Current = Cursors.Default;

            toolStripStatusLabel1.Text = "Test Command Complete";
            button23.BackColor = System.Drawing.Color.Transparent;
            return (" ");
        }

        /// <summary>
        /// Sends the value under t, like TestPWMOutput, but with a 1000 limit, and flags button25.
        /// It does not read the reply either.
        /// </summary>
        private string TestIgnCutOutput() {
            string newy = " ";
            Cursor.Current = Cursors.WaitCursor;
            toolStripStatusLabel1.Text = "IgnCut Command Sent";

            Application.DoEvents();
            serialPort1.DtrEnable = false;

            initSerialPorts();

            newy = richTextBox18.Text;

            if (Convert.ToInt32(newy) > 1000) {
                richTextBox18.Text = "1000";
                newy = richTextBox18.Text;
            }

            serialPort1.WriteLine("t" + newy);
            button25.BackColor = System.Drawing.Color.Lime;
            Application.DoEvents();
            Console.WriteLine("t" + newy);
            serialPort1.ReadTimeout = 2000;
            System.Threading.Thread.Sleep(1000);
            Cursor.Current = Cursors.Default;

            toolStripStatusLabel1.Text = "Test Command Complete";
            button25.BackColor = System.Drawing.Color.Transparent;
            return (" ");
        }

        /// <summary>
        /// Unlike the other two tests, it parses and clamps before opening the port, so a
        /// non-numeric entry throws without touching the port. It lights button31 blue for the 1 s
        /// sleep.
        /// </summary>
        private string TestBlipOutput() {
            string newy = " ";
            Cursor.Current = Cursors.WaitCursor;
            toolStripStatusLabel1.Text = "Blip Command Sent";

            Application.DoEvents();

            newy = richTextBox23.Text;

            if (Convert.ToInt32(newy) > 1000) {
                richTextBox23.Text = "1000";
                newy = richTextBox23.Text;
            }

            serialPort1.DtrEnable = false;

            initSerialPorts();

            serialPort1.WriteLine("b" + newy);
            button31.BackColor = System.Drawing.Color.Blue;
            Application.DoEvents();
            Console.WriteLine("b" + newy);
            serialPort1.ReadTimeout = 2000;
            System.Threading.Thread.Sleep(1000);
            Cursor.Current = Cursors.Default;

            toolStripStatusLabel1.Text = "Test Blip Complete";
            button31.BackColor = System.Drawing.Color.Transparent;
            return (" ");
        }

        /// <summary>
        /// Sends B, p, W, M and D from the controls ParseSettings fills (Blip %, Delay, Duration,
        /// Min.Time, trigY), as typed and unclamped, and returns the D reply. Reading and writing
        /// therefore round-trip the same fields.
        /// </summary>
        private string WriteSettings() {
            Cursor.Current = Cursors.WaitCursor;
            toolStripStatusLabel1.Text = "Writing Settings.....Please Wait";

            Application.DoEvents();
            serialPort1.DtrEnable = false;

            initSerialPorts();

            serialPort1.WriteLine("B" + comboBox2.Text);
            Console.WriteLine("B" + comboBox2.Text);
            serialPort1.ReadTimeout = 2000;
            System.Threading.Thread.Sleep(500);
            Console.WriteLine(serialPort1.ReadExisting());

            serialPort1.WriteLine("p" + richTextBox4.Text);
            Console.WriteLine("p" + richTextBox4.Text);
            serialPort1.ReadTimeout = 2000;
            System.Threading.Thread.Sleep(500);
            Console.WriteLine(serialPort1.ReadExisting());

            serialPort1.WriteLine("W" + richTextBox5.Text);
            Console.WriteLine("W" + richTextBox5.Text);
            serialPort1.ReadTimeout = 2000;
            System.Threading.Thread.Sleep(500);
            Console.WriteLine(serialPort1.ReadExisting());
            serialPort1.WriteLine("M" + richTextBox6.Text);
            Console.WriteLine("M" + richTextBox6.Text);
            serialPort1.ReadTimeout = 2000;
            System.Threading.Thread.Sleep(500);
            Console.WriteLine(serialPort1.ReadExisting());
            serialPort1.WriteLine("D" + richTextBox7.Text);
            Console.WriteLine("D" + richTextBox7.Text);
            serialPort1.ReadTimeout = 2000;
            System.Threading.Thread.Sleep(500);
            string reply = serialPort1.ReadExisting();
            Console.WriteLine(reply);

            Cursor.Current = Cursors.Default;
            toolStripStatusLabel1.Text = "Write Complete";
            return (reply);
        }

        /// <summary>
        /// Fixed values: B50, p0, W300 from n_dur, M300 from n_delay, and T60 only in clutch mode
        /// 1. The status claims defaults restored whatever the replies were.
        /// </summary>
        private string WriteDefaultSettings() {
            string n_blip = "50";
            string n_delay = "300";
            string n_dur = "300";
            string n_cltTyp = "0";
            string n_minms = "60";

            string reply = " ";
            Cursor.Current = Cursors.WaitCursor;
            toolStripStatusLabel1.Text = "Writing Settings.....Please Wait";
           
            Application.DoEvents();
            serialPort1.DtrEnable = false;

            initSerialPorts();

            serialPort1.WriteLine("B" + n_blip);
            Console.WriteLine("B" + n_blip);
            serialPort1.ReadTimeout = 2000;
            System.Threading.Thread.Sleep(500);
            // Each reply overwrites the last, so the caller gets the M reply, or the T reply when
            // T is sent.
            reply = serialPort1.ReadExisting();
            Console.WriteLine(reply);

            serialPort1.WriteLine("p" + n_cltTyp);
            Console.WriteLine("p" + n_cltTyp);
            serialPort1.ReadTimeout = 2000;
            System.Threading.Thread.Sleep(500);
            reply = serialPort1.ReadExisting();
            Console.WriteLine(reply);

            serialPort1.WriteLine("W" + n_dur);
            Console.WriteLine("W" + n_dur);
            serialPort1.ReadTimeout = 2000;
            System.Threading.Thread.Sleep(500);
            reply = serialPort1.ReadExisting();
            Console.WriteLine(reply);

            serialPort1.WriteLine("M" + n_delay);
            Console.WriteLine("M" + n_delay);
            serialPort1.ReadTimeout = 2000;
            System.Threading.Thread.Sleep(500);
            reply = serialPort1.ReadExisting();
            Console.WriteLine(reply);

            // clutchModeOrig is 0 until button11 has parsed a dump, so without a prior read T is
            // never sent.
            if (clutchModeOrig == 1) {
                serialPort1.WriteLine("T" + n_minms);
                Console.WriteLine("T" + n_minms);
                serialPort1.ReadTimeout = 2000;
                System.Threading.Thread.Sleep(500);
                reply = serialPort1.ReadExisting();
                Console.WriteLine(reply);
            }

            Cursor.Current = Cursors.Default;
            toolStripStatusLabel1.Text = "Factory Defaults Restored";
            return (reply);
        }

        private void ParseSettings(string dataIn) {
            string parseme = "b test blip xxxx ms\r\nB Blip %      = 30\r\np Delay(ms)   = 0\r\nW Duration(ms)= 100\r\nM Min.Time Betw blips(ms)= 308\r\nClutchInput SwL(0)SwH(2) Sensor(1): 0\t\r\n";
            // The raw dump is shown as received, before any cutting, so it stays visible even when
            // parsing throws later.
            richTextBox3.Text = dataIn;
            parseme = dataIn;
            // Each value is cut at a fixed offset past its label, so these offsets hold only while
            // the unit pads its labels exactly as in the sample above. In "B Blip %      = 30" the
            // label starts at 2, and 2 + 14 = 16 is the first digit. A missing label makes IndexOf
            // return -1, so the cut starts at offset - 1 and throws only if that runs past the
            // end. The delay, duration and min time cuts stop at the line break, as a single digit
            // there leaves room for the next line's label, which the sample shows with "0".
            comboBox2.Text = parseme.Substring(parseme.IndexOf("Blip %") + 14, 3);
            richTextBox4.Text = parseme.Substring(parseme.IndexOf("Delay(ms)") + 14, 4).Split('\r')[0];
            richTextBox5.Text = parseme.Substring(parseme.IndexOf("Duration") + 14, 4).Split('\r')[0];
            richTextBox6.Text = parseme.Substring(parseme.IndexOf("Min.Time") + 25, 4).Split('\r')[0];
            // One character is taken; button11 then converts it with Convert.ToInt32, so a
            // non-digit here throws there.
            comboBox3.Text = parseme.Substring(parseme.IndexOf("ClutchInput Sw") + 36, 1);
            comboBox5.Text = parseme.Substring(parseme.IndexOf("Clutch Press Set") + 26, 2);
            comboBox5.Enabled = true;
            richTextBox7.Text = parseme.Substring(parseme.IndexOf("trigY") + 7, 4);
            richTextBox8.Text = parseme.Substring(parseme.IndexOf("trig5V") + 8, 4);
            richTextBox10.Text = parseme.Substring(parseme.IndexOf("igncutdur") + 11, 3);
            richTextBox9.Text = parseme.Substring(parseme.IndexOf("FlexMAFMod") + 13, 3);
            // The digit becomes the combo's SelectedIndex; a non-digit, or a digit past the item
            // count, throws.
            comboBox4.SelectedIndex = Convert.ToInt16(parseme.Substring(parseme.IndexOf("FlexON") + 13, 1));
            // Takes from 15 past "ScaleMAF%" up to 2 before "x degbyhz", dropping the line break.
            // If the label is at 105 and "x degbyhz" at 200, the text runs from 120 for 78
            // characters. Empty entries are removed, so repeated spaces are harmless.
            var mafText = parseme.Substring(parseme.IndexOf("ScaleMAF%") + 15, ((parseme.IndexOf("x degbyhz") - 2) - (parseme.IndexOf("ScaleMAF%") + 15)));
            int[] yloarr = mafText.Split(new[] {
                ' '
            }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToArray();
            // Converting the delay text here makes a non-numeric delay throw before any grid is
            // cleared.
            int Init = Convert.ToInt32(richTextBox4.Text);
            // Ends 2 before "Z pwmOut", so that label must follow the degree table in the dump.
            var degCutText = parseme.Substring(parseme.IndexOf("degbyhz") + 13, ((parseme.IndexOf("Z pwmOut") - 2) - (parseme.IndexOf("degbyhz") + 13)));
            int[] ydarr = degCutText.Split(new[] {
                ' '
            }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToArray();
            // Ends 2 before "END", which must therefore come after the PWM values.
            var pwmText = parseme.Substring(parseme.IndexOf("pwmOut") + 12, ((parseme.IndexOf("END") - 2) - (parseme.IndexOf("pwmOut") + 12)));
            int[] ypwmarr = pwmText.Split(new[] {
                ' '
            }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToArray();
            // populate table MAF calibration table
            dataGridView1.Rows.Clear();
            // Exactly twelve values go in, one per xHz column; values past the twelfth are
            // dropped.
            dataGridView1.Rows.Add(new object[] {
                yloarr[0],
                yloarr[1],
                yloarr[2],
                yloarr[3],
                yloarr[4],
                yloarr[5],
                yloarr[6],
                yloarr[7],
                yloarr[8],
                yloarr[9],
                yloarr[10],
                yloarr[11]
            });
            // Each parse clears the rows and adds row 0 again, which is then set with the fresh
            // values. RefreshChart and the table uploads read only row 0. Each array needs at
            // least 12 values, or the indexing throws.
            dataGridView1.Rows[0].SetValues(new object[] {
                yloarr[0],
                yloarr[1],
                yloarr[2],
                yloarr[3],
                yloarr[4],
                yloarr[5],
                yloarr[6],
                yloarr[7],
                yloarr[8],
                yloarr[9],
                yloarr[10],
                yloarr[11]
            });
            // X comes from xHz, so the chart has twelve points.
            chart1.Series[0].Points.DataBindXY(xHz, yloarr);
            // Without the zero start the axis spans 100 to 1000 Hz. Reversing it puts 1000 Hz at
            // the left, matching grid column 0.
            chart1.ChartAreas[0].AxisX.IsStartedFromZero = false;
            chart1.ChartAreas[0].AxisX.IsReversed = true;
            //populate degree over rev table
            dataGridView2.Rows.Clear();
            dataGridView2.Rows.Add(new object[] {
                ydarr[0],
                ydarr[1],
                ydarr[2],
                ydarr[3],
                ydarr[4],
                ydarr[5],
                ydarr[6],
                ydarr[7],
                ydarr[8],
                ydarr[9],
                ydarr[10],
                ydarr[11]
            });
            dataGridView2.Rows[0].SetValues(new object[] {
                ydarr[0],
                ydarr[1],
                ydarr[2],
                ydarr[3],
                ydarr[4],
                ydarr[5],
                ydarr[6],
                ydarr[7],
                ydarr[8],
                ydarr[9],
                ydarr[10],
                ydarr[11]
            });
            chart3.Series[0].Points.DataBindXY(xHz, ydarr);
            chart3.ChartAreas[0].AxisX.IsStartedFromZero = false;
            chart3.ChartAreas[0].AxisX.IsReversed = true;
            //populate pwm table
            dataGridView3.Rows.Clear();
            dataGridView3.Rows.Add(new object[] {
                ypwmarr[0],
                ypwmarr[1],
                ypwmarr[2],
                ypwmarr[3],
                ypwmarr[4],
                ypwmarr[5],
                ypwmarr[6],
                ypwmarr[7],
                ypwmarr[8],
                ypwmarr[9],
                ypwmarr[10],
                ypwmarr[11]
            });
            dataGridView3.Rows[0].SetValues(new object[] {
                ypwmarr[0],
                ypwmarr[1],
                ypwmarr[2],
                ypwmarr[3],
                ypwmarr[4],
                ypwmarr[5],
                ypwmarr[6],
                ypwmarr[7],
                ypwmarr[8],
                ypwmarr[9],
                ypwmarr[10],
                ypwmarr[11]
            });
            chart4.Series[0].Points.DataBindXY(xHz, ypwmarr);
            chart4.ChartAreas[0].AxisX.IsStartedFromZero = false;
            chart4.ChartAreas[0].AxisX.IsReversed = true;
            // Forces the three grids to repaint with the new rows.
            dataGridView1.Refresh();
            dataGridView2.Refresh();
            dataGridView3.Refresh();
        }

        /// <summary>
        /// Parses the tab-separated dump format; each value is a fixed-width cut past its label. In
        /// "Blip%\t\t50\t" the label is 5 characters plus two tabs, so +7 is the first digit, and
        /// the 3-character cut keeps "50\t" with its tab.
        /// </summary>
        private void ParseGCUSettings(string dataIn) {
            string parseme = "Settings: FWv8.4\r\nC Cut%\t\t100\t\r\nB Blip%\t\t50\t\r\nW DnShiftDur\t200\t\r\nQ UpShiftDur\t300\t\r\nD dsthres\t20\t\r\nU usthres\t1020\t\r\nM mintime\t300\t\r\np pre\t0\t\r\nA GPS/TPS\t8\t\r\nT minThrottle\t90\t\r\nGPS_Cal: 1020 1020 1020 1020 1020 1020 1020 1020 \r\nX DBG_Dn: 1020 1020 1020 1020 1020 1020 1020 1020 \r\nY DBG_Up: 1020 1020 1020 1020 1020 1020 1020 1020 \r\nk trq_rec_Dur\t50\t\r\nJ trq_rec_Per\t60\t\r\nx TqRec_Dn: 255 255 255 255 255 255 255 255 \r\ny TqRec_Up: 255 255 255 255 255 255 255 255 \r\nSettings: FWv8.4\r\nC Cut%\t\t100\t\r\nB Blip%\t\t50\t\r\nW DnShiftDur\t200\t\r\nQ UpShiftDur\t300\t\r\nD dsthres\t20\t\r\nU usthres\t1020\t\r\nM mintime\t300\t\r\np pre\t0\t\r\nA GPS/TPS\t8\t\r\nT minThrottle\t90\t\r\nGPS_Cal: 1020 1020 1020 1020 1020 1020 1020 1020 \r\nX DBG_Dn: 1020 1020 1020 1020 1020 1020 1020 1020 \r\nY DBG_Up: 1020 1020 1020 1020 1020 1020 1020 1020 \r\nk trq_rec_Dur\t50\t\r\nJ trq_rec_Per\t60\t\r\nx TqRec_Dn: 255 255 255 255 255 255 255 255 \r\ny TqRec_Up: 255 255 255 255 255 255 255 255 \r\n";
            richTextBox3.Text = dataIn;
            parseme = dataIn;
            comboBox2.Text = parseme.Substring(parseme.IndexOf("Blip%") + 7, 3);
            richTextBox7.Text = parseme.Substring(parseme.IndexOf("DnShiftDur") + 11, 3);
            // In the sample "p pre\t0\t\r" this cut yields "0\t\r": short values carry trailing
            // tab and line-break characters into the box.
            richTextBox8.Text = parseme.Substring(parseme.IndexOf("p pre") + 6, 3);
            comboBox10.Text = parseme.Substring(parseme.IndexOf("C Cut") + 8, 3);
            richTextBox10.Text = parseme.Substring(parseme.IndexOf("UpShiftDur") + 11, 3);
            richTextBox9.Text = parseme.Substring(parseme.IndexOf("trq_rec_Dur") + 12, 3);
            comboBox6.Text = parseme.Substring(parseme.IndexOf("dsthres") + 8, 3);
            comboBox8.Text = parseme.Substring(parseme.IndexOf("trq_rec_Per") + 12, 3);
            comboBox9.Text = parseme.Substring(parseme.IndexOf("minThrottle") + 12, 3);
            // Four characters after "mintime\t", so "300\t" keeps its tab.
            richTextBox6.Text = parseme.Substring(parseme.IndexOf("mintime") + 8, 4);
            // Both combos get the same two characters, for example "8\t" or "10".
            comboBox3.Text = parseme.Substring(parseme.IndexOf("GPS/TPS") + 8, 2);
            comboBox7.Text = parseme.Substring(parseme.IndexOf("GPS/TPS") + 8, 2);
            // Both the "9" and "10" cases hide the same six controls; no branch here shows them
            // again.
            if (comboBox7.Text.Contains("9")) {
                comboBox6.Visible = false;
                label16.Visible = false;
                label20.Visible = false;
                comboBox8.Visible = false;
                label43.Visible = false;
                label44.Visible = false;
            }
            if (comboBox7.Text.Contains("10")) {
                comboBox6.Visible = false;
                label16.Visible = false;
                label20.Visible = false;
                comboBox8.Visible = false;
                label43.Visible = false;
                label44.Visible = false;
            }
        }



        private void button1_Click_2(object sender, System.EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            string reply = ReadSettings();
            // A reply of exactly "0" skips parsing. The extra sleep comes after the reply has
            // already been read, so it only delays the parse.
            if (reply != "0") {
                System.Threading.Thread.Sleep(500);
                ParseGCUSettings(reply);
            }

            Cursor.Current = Cursors.Default;
            // Switches to tabPage5 even when parsing was skipped.
            tabControl1.SelectedTab = tabPage5;
            tabPage5.Focus();
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void button2_Click(object sender, EventArgs e) {
            // The return value is ignored; the unit's replies only reach the console.
            WriteSettings();
        }

        private void button3_Click(object sender, EventArgs e) {
            WriteDefaultSettings();
        }

        private void button4_Click(object sender, EventArgs e) {
            UpdateSensorSettings();
        }

        private void button5_Click(object sender, EventArgs e) {
            UpdateMAFCalTable();
        }

        private void button6_Click(object sender, EventArgs e) {
            UpdateDegCutTable();
        }

        private void button7_Click(object sender, EventArgs e) {
            UpdateFlexMAFModValue();
        }

        private void button8_Click(object sender, EventArgs e) {
            UpdateIgnCutDurValue();
        }

        private void button9_Click(object sender, EventArgs e) {
            UpdateShiftCutOff();
        }

        private void button10_Click(object sender, EventArgs e) {
            ChangeFlexMode();
        }

        private void button12_Click(object sender, EventArgs e) {
            CaptureLog();
        }

        private void button11_Click(object sender, EventArgs e) {
            // ParseSettings must run before the next line reads comboBox3. If it throws on a short
            // or changed dump, clutchModeOrig keeps its previous value.
            ParseSettings(ReadSettings());
            clutchModeOrig = Convert.ToInt32(comboBox3.Text);
        }

        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e) {
            // Uses the sender, so the handler serves any grid it is attached to.
            DataGridViewCell cell = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];
            int value;
            // A null cell becomes "" through Convert.ToString, so empty, null or "abc" all become
            // 0, keeping RefreshChart's int.Parse from failing on this cell.
            if (!int.TryParse(Convert.ToString(cell.Value), out value)) {
                cell.Value = 0;
            }
            // Redraws all three charts, not only the one for the edited grid.
            RefreshChart();
        }



    }

}
