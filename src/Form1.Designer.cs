using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace SimpleSerialSend
{
    partial class Form1
    {
        private bool logPercent;
        private int chart2Xmax;
        private string brake;
        private string clutch;
        private System.ComponentModel.IContainer components = null;

        private void button22_Click(object sender, EventArgs e)
        {
            System.IO.Directory.CreateDirectory("C:\\GCUH_v000\\DataLogs");             //Create the directory
            //////// SAVE GRAPH POINTS TO FILE /////////////////
            StringBuilder toLog = new StringBuilder();   // hold all data collected
            toLog.AppendLine();         // puts a blank row between each save 

            toLog.Append(DateTime.Now.ToShortDateString() + " ");   //puts the date at the start of each header
            toLog.AppendLine(DateTime.Now.TimeOfDay.ToString().Remove(8));
            toLog.AppendLine("Clutch\tBrake\tAPP1\tArmSwitch\tClutchPress\tBrakePress\tWOT");
            //////// PUT THE POINTS IN A STRING ///////////////////
            string graphPointValues;        //stores points from graph

            graphPointValues = "";          //clears graph points
            var Count = chart2.Series[0].Points.Count;    //# of #s in chart 
                                                          // flipping through all points in Chart 
            for (int i = 0; i < Count; i++)
            {
                graphPointValues += chart2.Series[0].Points[i].YValues[0];//value from index
                graphPointValues += "\t";                                 //TAB to space data
                graphPointValues += chart2.Series[1].Points[i].YValues[0];//value from index
                graphPointValues += "\t";                                 //TAB to space data
                graphPointValues += chart2.Series[2].Points[i].YValues[0];//value from index
                graphPointValues += "\t";                                 //TAB to space data
                graphPointValues += chart2.Series[3].Points[i].YValues[0];//value from index
                graphPointValues += "\t";                                 //TAB to space data
                graphPointValues += chart2.Series[4].Points[i].YValues[0];//value from index
                graphPointValues += "\t";                                 //TAB to space data
                graphPointValues += chart2.Series[5].Points[i].YValues[0];//value from index
                graphPointValues += "\t";                                 //TAB to space data
                graphPointValues += chart2.Series[6].Points[i].YValues[0];//value from index
                graphPointValues += "\r\n";                               //New row for each value
            }
            ////////////////////////////////////////////////

            toLog.AppendLine(graphPointValues);                             // Put all the Graph Points onto LOG /////////

            if (saveFileDialog2.ShowDialog() == DialogResult.OK)  //Need this to exit if you hit cancel.
            {
                System.IO.File.AppendAllText(saveFileDialog2.FileName, toLog.ToString());   // Save it
            }
            else
            {
                MessageBox.Show("File Save Cancelled");    // add a messagebox
            }

            toLog.Clear();            //empty the StringBuilder
            ////////// End SAVE GRAPH POINTS TO FILE /////////////////////////////
        }

        private void button23_Click(object sender, EventArgs e)
        {
            TestPWMOutput();
        }

        private void richTextBox17_TextChanged_1(object sender, EventArgs e)
        {
            if (System.Text.RegularExpressions.Regex.IsMatch(richTextBox17.Text, "[^0-9]"))
            {
                richTextBox17.Text = System.Text.RegularExpressions.Regex.Replace(richTextBox17.Text, "[^0-9]", "");
            }
        }

        private void richTextBox18_TextChanged_1(object sender, EventArgs e)
        {
            if (System.Text.RegularExpressions.Regex.IsMatch(richTextBox18.Text, "[^0-9]"))
            {
                richTextBox18.Text = System.Text.RegularExpressions.Regex.Replace(richTextBox18.Text, "[^0-9]", "");
            }
        }

        private void button24_Click(object sender, EventArgs e)
        {
            UpdatePWMOutTable();
        }

        private void dataGridView3_CellEndEdit_1(object sender, DataGridViewCellEventArgs e)
        {
            for (int i = 0; i < dataGridView3.Rows[0].Cells.Count; i++)
            {
                int value;
                if (!int.TryParse(Convert.ToString(dataGridView3.Rows[0].Cells[i].Value), out value))
                    dataGridView3.Rows[0].Cells[i].Value = 0;
                if (Convert.ToInt32(dataGridView3.Rows[0].Cells[i].Value) > 100)
                    dataGridView3.Rows[0].Cells[i].Value = 100;
                if (Convert.ToInt32(dataGridView3.Rows[0].Cells[i].Value) < 1)
                    dataGridView3.Rows[0].Cells[i].Value = 0;
            }
            RefreshChart();
        }

        private void button25_Click(object sender, EventArgs e)
        {
            TestIgnCutOutput();
        }

        private void button26_Click(object sender, EventArgs e)
        {
            UpdateMAFLoLimitValue();
        }

        private void label69_Click(object sender, EventArgs e)
        {

        }


        private void chart2_MouseHover(object sender, EventArgs e)
        {

        }

        private void chart2_MouseDown(object sender, MouseEventArgs e)
        {
            double cursorX = chart2.ChartAreas[0].CursorX.Position;  // position value

            if (!double.IsNaN(cursorX) && (cursorX < Convert.ToInt32(richTextBox14.Text)))
            {
                label69.Text = chart2.ChartAreas[0].CursorX.Position.ToString(); // DEBUGGING

                //Get yAxis values from chart series
                double tempValue = 0;
                if (checkBox2.Checked && logPercent == true)
                {
                    tempValue = chart2.Series["Clutch"].Points[(Int32)cursorX].YValues[0];
                    richTextBox11.Text = tempValue.ToString("0");
                    tempValue = chart2.Series["Brake"].Points[(Int32)cursorX].YValues[0];
                    richTextBox12.Text = tempValue.ToString("0");
                    tempValue = chart2.Series["APP1"].Points[(Int32)cursorX].YValues[0];
                    richTextBox13.Text = tempValue.ToString("0");

                    chart2.ChartAreas[0].AxisY.Maximum = 100;
                }
                else if (logPercent == false)
                {
                    tempValue = chart2.Series["Clutch"].Points[(Int32)cursorX].YValues[0];
                    richTextBox11.Text = tempValue.ToString("0.00");
                    tempValue = chart2.Series["Brake"].Points[(Int32)cursorX].YValues[0];
                    richTextBox12.Text = tempValue.ToString("0.00");
                    tempValue = chart2.Series["APP1"].Points[(Int32)cursorX].YValues[0];
                    richTextBox13.Text = tempValue.ToString("0.00");

                    chart2.ChartAreas[0].AxisY.Maximum = 5;
                }

                tempValue = chart2.Series["ArmSw"].Points[(Int32)cursorX].YValues[0];
                richTextBox16.Text = tempValue.ToString();
                if (tempValue > 0) // LED on Off test
                {
                    button27.BackColor = Color.Lime;
                }
                else
                {
                    button27.BackColor = Color.Silver;
                }

                tempValue = chart2.Series["ClutchPress"].Points[(Int32)cursorX].YValues[0];
                richTextBox19.Text = tempValue.ToString();                               // LED on Off test
                if (tempValue > 0)
                {
                    button28.BackColor = Color.Lime;
                }
                else
                {
                    button28.BackColor = Color.Silver;
                }

                tempValue = chart2.Series["BrakePress"].Points[(Int32)cursorX].YValues[0];
                richTextBox20.Text = tempValue.ToString();                                 // LED on Off test
                if (tempValue > 0)
                {
                    button29.BackColor = Color.Lime;
                }
                else
                {
                    button29.BackColor = Color.Silver;
                }

                tempValue = chart2.Series["WOT"].Points[(Int32)cursorX].YValues[0];
                richTextBox21.Text = tempValue.ToString();                            // LED on Off test
                if (tempValue > 0)
                {
                    button30.BackColor = Color.Lime;
                }
                else
                {
                    button30.BackColor = Color.Silver;
                }

                trackBar2.Minimum = 5;
                trackBar2.Maximum = Convert.ToInt32(richTextBox14.Text);
                trackBar2.Focus();
            }
        }

        private void button31_Click(object sender, EventArgs e)
        {
            TestBlipOutput();
        }

        private void trackBar2_ValueChanged(object sender, EventArgs e)
        {
            double cursorX = chart2.ChartAreas[0].CursorX.Position;  // position value
            if (!double.IsNaN(cursorX) && (cursorX < Convert.ToInt32(richTextBox14.Text)))
            {
                if ((cursorX - trackBar2.Value) < 0)
                {
                    chart2.ChartAreas[0].AxisX.Minimum = 0;
                }
                else
                {
                    chart2.ChartAreas[0].AxisX.Minimum = cursorX - trackBar2.Value;
                }

                if ((cursorX + trackBar2.Value) > chart2Xmax)
                {
                    chart2.ChartAreas[0].AxisX.Maximum = chart2Xmax;
                }
                else
                {
                    chart2.ChartAreas[0].AxisX.Maximum = cursorX + trackBar2.Value;
                }
                richTextBox24.Text = chart2.ChartAreas[0].AxisX.Minimum.ToString();
                richTextBox25.Text = chart2.ChartAreas[0].AxisX.Maximum.ToString();
            }
        }

        private void label23_Click(object sender, EventArgs e)
        {

        }

        private void label29_Click(object sender, EventArgs e)
        {
            richTextBox26.Text = "Duration (ms) of the blip event";
            textBox8.Text = "Duration (ms) of the blip event";
        }

        private void label12_Click(object sender, EventArgs e)
        {
            textBox8.Text = richTextBox26.Text = "Target accelerator pedal % for blip";
        }

        private void label32_Click(object sender, EventArgs e)
        {
            textBox8.Text = richTextBox26.Text = "Delay after blip event trigger (Brake + Clutch) before blip (Default 0 ms)";
        }

        private void label16_Click(object sender, EventArgs e)
        {
            textBox8.Text = richTextBox26.Text = "Brake Pedal Sensor % Pressed to register a 'Brake' Event - na for 12V brake switches";
        }

        private void label43_Click(object sender, EventArgs e)
        {
            textBox8.Text = richTextBox26.Text = "Clutch Pedal Sensor % Pressed to register a 'Clutch' Event";
        }

        private void label47_Click(object sender, EventArgs e)
        {
            textBox8.Text = richTextBox26.Text = "Accelerator Pedal Sensor % Pressed to register a Wide Open Throttle - 'WOT' Event";
        }

        private void label25_Click(object sender, EventArgs e)
        {
            textBox8.Text = richTextBox26.Text = "minimum amount of time between two blip/cut events, prevents double blips/cuts";
        }

        private void label50_Click(object sender, EventArgs e)
        {
            textBox8.Text = richTextBox26.Text = "'Depth' of Igntion Cut from coil on plug power";
        }

        private void label35_Click(object sender, EventArgs e)
        {
            textBox8.Text = richTextBox26.Text = "Max. Spark Cut Duration (ms) ie Timeout if clutch pedal is not released";
        }

        private void label26_Click(object sender, EventArgs e)
        {
            textBox8.Text = richTextBox26.Text = "Time (ms) AFTER the Cut that spark is linearly ramped back in to full power";
        }

        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.ComboBox comboBox10;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.RichTextBox richTextBox7;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.RichTextBox richTextBox10;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox comboBox6;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.ComboBox comboBox8;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.RichTextBox richTextBox6;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.RichTextBox richTextBox8;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox comboBox7;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.RichTextBox richTextBox9;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.ComboBox comboBox9;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.RichTextBox richTextBox3;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.RichTextBox richTextBox4;
        private System.Windows.Forms.RichTextBox richTextBox5;
        private System.Windows.Forms.Button button26;
        private System.Windows.Forms.ComboBox comboBox5;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button button23;
        private System.Windows.Forms.Button button25;
        private System.Windows.Forms.RichTextBox richTextBox23;
        private System.Windows.Forms.Button button31;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart3;
        private System.Windows.Forms.Button button24;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart4;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Button button22;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog2;
        private System.Windows.Forms.DataGridView dataGridView3;
        private System.Windows.Forms.RichTextBox richTextBox17;
        private System.Windows.Forms.RichTextBox richTextBox18;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.RichTextBox richTextBox21;
        private System.Windows.Forms.RichTextBox richTextBox20;
        private System.Windows.Forms.RichTextBox richTextBox19;
        private System.Windows.Forms.RichTextBox richTextBox16;
        private System.Windows.Forms.RichTextBox richTextBox14;
        private System.Windows.Forms.RichTextBox richTextBox13;
        private System.Windows.Forms.RichTextBox richTextBox12;
        private System.Windows.Forms.RichTextBox richTextBox11;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart2;
        private System.Windows.Forms.Button button30;
        private System.Windows.Forms.Button button29;
        private System.Windows.Forms.Button button28;
        private System.Windows.Forms.Button button27;
        private System.Windows.Forms.RichTextBox richTextBox25;
        private System.Windows.Forms.RichTextBox richTextBox24;
        private System.Windows.Forms.TrackBar trackBar2;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.RichTextBox richTextBox26;
        private System.Windows.Forms.TextBox textBox8;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ChartArea chartArea1 = new ChartArea();
            Series series1 = new Series();
            ChartArea chartArea2 = new ChartArea();
            Series series2 = new Series();
            Series series3 = new Series();
            Series series4 = new Series();
            Series series5 = new Series();
            Series series6 = new Series();
            Series series7 = new Series();
            Series series8 = new Series();
            ChartArea chartArea3 = new ChartArea();
            Series series9 = new Series();
            ChartArea chartArea4 = new ChartArea();
            Series series10 = new Series();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.label50 = new System.Windows.Forms.Label();
            this.comboBox10 = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.richTextBox7 = new System.Windows.Forms.RichTextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.richTextBox10 = new System.Windows.Forms.RichTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.comboBox8 = new System.Windows.Forms.ComboBox();
            this.label44 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.richTextBox6 = new System.Windows.Forms.RichTextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.richTextBox8 = new System.Windows.Forms.RichTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.comboBox7 = new System.Windows.Forms.ComboBox();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.richTextBox9 = new System.Windows.Forms.RichTextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.comboBox9 = new System.Windows.Forms.ComboBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.richTextBox3 = new System.Windows.Forms.RichTextBox();
            this.button11 = new System.Windows.Forms.Button();
            this.richTextBox4 = new System.Windows.Forms.RichTextBox();
            this.richTextBox5 = new System.Windows.Forms.RichTextBox();
            this.button26 = new System.Windows.Forms.Button();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.button10 = new System.Windows.Forms.Button();
            this.richTextBox17 = new System.Windows.Forms.RichTextBox();
            this.button23 = new System.Windows.Forms.Button();
            this.richTextBox18 = new System.Windows.Forms.RichTextBox();
            this.button25 = new System.Windows.Forms.Button();
            this.richTextBox23 = new System.Windows.Forms.RichTextBox();
            this.button31 = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.button5 = new System.Windows.Forms.Button();
            this.chart1 = new Chart();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.button6 = new System.Windows.Forms.Button();
            this.chart3 = new Chart();
            this.dataGridView3 = new System.Windows.Forms.DataGridView();
            this.button24 = new System.Windows.Forms.Button();
            this.chart4 = new Chart();
            this.chart2 = new Chart();
            this.richTextBox11 = new System.Windows.Forms.RichTextBox();
            this.richTextBox12 = new System.Windows.Forms.RichTextBox();
            this.richTextBox13 = new System.Windows.Forms.RichTextBox();
            this.richTextBox16 = new System.Windows.Forms.RichTextBox();
            this.button27 = new System.Windows.Forms.Button();
            this.richTextBox19 = new System.Windows.Forms.RichTextBox();
            this.button28 = new System.Windows.Forms.Button();
            this.richTextBox20 = new System.Windows.Forms.RichTextBox();
            this.button29 = new System.Windows.Forms.Button();
            this.richTextBox21 = new System.Windows.Forms.RichTextBox();
            this.button30 = new System.Windows.Forms.Button();
            this.richTextBox14 = new System.Windows.Forms.RichTextBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.button12 = new System.Windows.Forms.Button();
            this.button22 = new System.Windows.Forms.Button();
            this.label69 = new System.Windows.Forms.Label();
            this.trackBar2 = new System.Windows.Forms.TrackBar();
            this.richTextBox24 = new System.Windows.Forms.RichTextBox();
            this.richTextBox25 = new System.Windows.Forms.RichTextBox();
            this.richTextBox26 = new System.Windows.Forms.RichTextBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.saveFileDialog2 = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // comboBox1
            // 
            this.comboBox1.Location = new System.Drawing.Point(8, 8);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(160, 21);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(176, 6);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(160, 25);
            this.button1.Text = "Read GCU Settings";
            this.button1.Click += new System.EventHandler(this.button1_Click_2);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Location = new System.Drawing.Point(8, 36);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(984, 620);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.label50);
            this.tabPage5.Controls.Add(this.comboBox10);
            this.tabPage5.Controls.Add(this.label12);
            this.tabPage5.Controls.Add(this.comboBox2);
            this.tabPage5.Controls.Add(this.label29);
            this.tabPage5.Controls.Add(this.richTextBox7);
            this.tabPage5.Controls.Add(this.label35);
            this.tabPage5.Controls.Add(this.richTextBox10);
            this.tabPage5.Controls.Add(this.label16);
            this.tabPage5.Controls.Add(this.comboBox6);
            this.tabPage5.Controls.Add(this.label20);
            this.tabPage5.Controls.Add(this.label43);
            this.tabPage5.Controls.Add(this.comboBox8);
            this.tabPage5.Controls.Add(this.label44);
            this.tabPage5.Controls.Add(this.label25);
            this.tabPage5.Controls.Add(this.richTextBox6);
            this.tabPage5.Controls.Add(this.label32);
            this.tabPage5.Controls.Add(this.richTextBox8);
            this.tabPage5.Controls.Add(this.label23);
            this.tabPage5.Controls.Add(this.comboBox7);
            this.tabPage5.Controls.Add(this.comboBox3);
            this.tabPage5.Controls.Add(this.label26);
            this.tabPage5.Controls.Add(this.richTextBox9);
            this.tabPage5.Controls.Add(this.label47);
            this.tabPage5.Controls.Add(this.comboBox9);
            this.tabPage5.Controls.Add(this.button2);
            this.tabPage5.Controls.Add(this.button3);
            this.tabPage5.Controls.Add(this.button4);
            this.tabPage5.Controls.Add(this.button9);
            this.tabPage5.Controls.Add(this.button8);
            this.tabPage5.Controls.Add(this.button7);
            this.tabPage5.Controls.Add(this.textBox8);
            this.tabPage5.Controls.Add(this.richTextBox3);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(976, 594);
            this.tabPage5.Text = "GCU Settings";
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.button11);
            this.tabPage6.Controls.Add(this.richTextBox4);
            this.tabPage6.Controls.Add(this.richTextBox5);
            this.tabPage6.Controls.Add(this.button26);
            this.tabPage6.Controls.Add(this.comboBox5);
            this.tabPage6.Controls.Add(this.comboBox4);
            this.tabPage6.Controls.Add(this.button10);
            this.tabPage6.Controls.Add(this.richTextBox17);
            this.tabPage6.Controls.Add(this.button23);
            this.tabPage6.Controls.Add(this.richTextBox18);
            this.tabPage6.Controls.Add(this.button25);
            this.tabPage6.Controls.Add(this.richTextBox23);
            this.tabPage6.Controls.Add(this.button31);
            this.tabPage6.Controls.Add(this.dataGridView1);
            this.tabPage6.Controls.Add(this.button5);
            this.tabPage6.Controls.Add(this.chart1);
            this.tabPage6.Controls.Add(this.dataGridView2);
            this.tabPage6.Controls.Add(this.button6);
            this.tabPage6.Controls.Add(this.chart3);
            this.tabPage6.Controls.Add(this.dataGridView3);
            this.tabPage6.Controls.Add(this.button24);
            this.tabPage6.Controls.Add(this.chart4);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(976, 594);
            this.tabPage6.Text = "Flex / MAF";
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.chart2);
            this.tabPage7.Controls.Add(this.richTextBox11);
            this.tabPage7.Controls.Add(this.richTextBox12);
            this.tabPage7.Controls.Add(this.richTextBox13);
            this.tabPage7.Controls.Add(this.richTextBox16);
            this.tabPage7.Controls.Add(this.button27);
            this.tabPage7.Controls.Add(this.richTextBox19);
            this.tabPage7.Controls.Add(this.button28);
            this.tabPage7.Controls.Add(this.richTextBox20);
            this.tabPage7.Controls.Add(this.button29);
            this.tabPage7.Controls.Add(this.richTextBox21);
            this.tabPage7.Controls.Add(this.button30);
            this.tabPage7.Controls.Add(this.richTextBox14);
            this.tabPage7.Controls.Add(this.checkBox2);
            this.tabPage7.Controls.Add(this.button12);
            this.tabPage7.Controls.Add(this.button22);
            this.tabPage7.Controls.Add(this.label69);
            this.tabPage7.Controls.Add(this.trackBar2);
            this.tabPage7.Controls.Add(this.richTextBox24);
            this.tabPage7.Controls.Add(this.richTextBox25);
            this.tabPage7.Controls.Add(this.richTextBox26);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(976, 594);
            this.tabPage7.Text = "Log";
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point(12, 15);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(130, 20);
            this.label50.Text = "Cut %";
            this.label50.Click += new System.EventHandler(this.label50_Click);
            // 
            // comboBox10
            // 
            this.comboBox10.Location = new System.Drawing.Point(150, 12);
            this.comboBox10.Name = "comboBox10";
            this.comboBox10.Size = new System.Drawing.Size(80, 21);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(12, 45);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(130, 20);
            this.label12.Text = "Blip %";
            this.label12.Click += new System.EventHandler(this.label12_Click);
            // 
            // comboBox2
            // 
            this.comboBox2.Location = new System.Drawing.Point(150, 42);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(80, 21);
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(12, 75);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(130, 20);
            this.label29.Text = "DnShiftDur (ms)";
            this.label29.Click += new System.EventHandler(this.label29_Click);
            // 
            // richTextBox7
            // 
            this.richTextBox7.Location = new System.Drawing.Point(150, 72);
            this.richTextBox7.Name = "richTextBox7";
            this.richTextBox7.Size = new System.Drawing.Size(80, 21);
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(12, 105);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(130, 20);
            this.label35.Text = "UpShiftDur (ms)";
            this.label35.Click += new System.EventHandler(this.label35_Click);
            // 
            // richTextBox10
            // 
            this.richTextBox10.Location = new System.Drawing.Point(150, 102);
            this.richTextBox10.Name = "richTextBox10";
            this.richTextBox10.Size = new System.Drawing.Size(80, 21);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(12, 135);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(130, 20);
            this.label16.Text = "dsthres";
            this.label16.Click += new System.EventHandler(this.label16_Click);
            // 
            // comboBox6
            // 
            this.comboBox6.Location = new System.Drawing.Point(150, 132);
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.Size = new System.Drawing.Size(80, 21);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(235, 135);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(30, 20);
            this.label20.Text = "%";
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(12, 165);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(130, 20);
            this.label43.Text = "trq_rec_Per";
            this.label43.Click += new System.EventHandler(this.label43_Click);
            // 
            // comboBox8
            // 
            this.comboBox8.Location = new System.Drawing.Point(150, 162);
            this.comboBox8.Name = "comboBox8";
            this.comboBox8.Size = new System.Drawing.Size(80, 21);
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(235, 165);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(30, 20);
            this.label44.Text = "%";
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(12, 195);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(130, 20);
            this.label25.Text = "mintime (ms)";
            this.label25.Click += new System.EventHandler(this.label25_Click);
            // 
            // richTextBox6
            // 
            this.richTextBox6.Location = new System.Drawing.Point(150, 192);
            this.richTextBox6.Name = "richTextBox6";
            this.richTextBox6.Size = new System.Drawing.Size(80, 21);
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(12, 225);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(130, 20);
            this.label32.Text = "pre (ms)";
            this.label32.Click += new System.EventHandler(this.label32_Click);
            // 
            // richTextBox8
            // 
            this.richTextBox8.Location = new System.Drawing.Point(150, 222);
            this.richTextBox8.Name = "richTextBox8";
            this.richTextBox8.Size = new System.Drawing.Size(80, 21);
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(12, 255);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(130, 20);
            this.label23.Text = "GPS/TPS";
            this.label23.Click += new System.EventHandler(this.label23_Click);
            // 
            // comboBox7
            // 
            this.comboBox7.Location = new System.Drawing.Point(150, 252);
            this.comboBox7.Name = "comboBox7";
            this.comboBox7.Size = new System.Drawing.Size(80, 21);
            // 
            // comboBox3
            // 
            this.comboBox3.Location = new System.Drawing.Point(235, 252);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(80, 21);
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(12, 285);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(130, 20);
            this.label26.Text = "trq_rec_Dur (ms)";
            this.label26.Click += new System.EventHandler(this.label26_Click);
            // 
            // richTextBox9
            // 
            this.richTextBox9.Location = new System.Drawing.Point(150, 282);
            this.richTextBox9.Name = "richTextBox9";
            this.richTextBox9.Size = new System.Drawing.Size(80, 21);
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(12, 315);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(130, 20);
            this.label47.Text = "minThrottle %";
            this.label47.Click += new System.EventHandler(this.label47_Click);
            // 
            // comboBox9
            // 
            this.comboBox9.Location = new System.Drawing.Point(150, 312);
            this.comboBox9.Name = "comboBox9";
            this.comboBox9.Size = new System.Drawing.Size(80, 21);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(330, 12);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(200, 25);
            this.button2.Text = "Write Settings";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(330, 44);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(200, 25);
            this.button3.Text = "Restore Factory Defaults";
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(330, 76);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(200, 25);
            this.button4.Text = "Update Sensor Settings";
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(330, 108);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(200, 25);
            this.button9.Text = "Update Shift Cut Off (U)";
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(330, 140);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(200, 25);
            this.button8.Text = "Update Ign Cut Duration (u)";
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(330, 172);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(200, 25);
            this.button7.Text = "Update FlexMAF Modifier (Q)";
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // textBox8
            // 
            this.textBox8.Location = new System.Drawing.Point(560, 12);
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new System.Drawing.Size(400, 60);
            this.textBox8.Multiline = true;
            // 
            // richTextBox3
            // 
            this.richTextBox3.Location = new System.Drawing.Point(560, 80);
            this.richTextBox3.Name = "richTextBox3";
            this.richTextBox3.Size = new System.Drawing.Size(400, 480);
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(8, 8);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(160, 25);
            this.button11.Text = "Read Flex/MAF Settings";
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // richTextBox4
            // 
            this.richTextBox4.Location = new System.Drawing.Point(180, 10);
            this.richTextBox4.Name = "richTextBox4";
            this.richTextBox4.Size = new System.Drawing.Size(60, 21);
            // 
            // richTextBox5
            // 
            this.richTextBox5.Location = new System.Drawing.Point(250, 10);
            this.richTextBox5.Name = "richTextBox5";
            this.richTextBox5.Size = new System.Drawing.Size(60, 21);
            // 
            // button26
            // 
            this.button26.Location = new System.Drawing.Point(320, 8);
            this.button26.Name = "button26";
            this.button26.Size = new System.Drawing.Size(170, 25);
            this.button26.Text = "Update MAF LoLimit (W)";
            this.button26.Click += new System.EventHandler(this.button26_Click);
            // 
            // comboBox5
            // 
            this.comboBox5.Location = new System.Drawing.Point(500, 10);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new System.Drawing.Size(60, 21);
            this.comboBox5.Enabled = false;
            // 
            // comboBox4
            // 
            this.comboBox4.Location = new System.Drawing.Point(570, 10);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(90, 21);
            this.comboBox4.Items.AddRange(new object[] {
            "OFF",
            "ON (NA)"});
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(670, 8);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(150, 25);
            this.button10.Text = "Change Flex Mode";
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // richTextBox17
            // 
            this.richTextBox17.Location = new System.Drawing.Point(8, 42);
            this.richTextBox17.Name = "richTextBox17";
            this.richTextBox17.Size = new System.Drawing.Size(60, 21);
            this.richTextBox17.TextChanged += new System.EventHandler(this.richTextBox17_TextChanged_1);
            // 
            // button23
            // 
            this.button23.Location = new System.Drawing.Point(75, 40);
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(100, 25);
            this.button23.Text = "Test PWM";
            this.button23.Click += new System.EventHandler(this.button23_Click);
            // 
            // richTextBox18
            // 
            this.richTextBox18.Location = new System.Drawing.Point(190, 42);
            this.richTextBox18.Name = "richTextBox18";
            this.richTextBox18.Size = new System.Drawing.Size(60, 21);
            this.richTextBox18.TextChanged += new System.EventHandler(this.richTextBox18_TextChanged_1);
            // 
            // button25
            // 
            this.button25.Location = new System.Drawing.Point(257, 40);
            this.button25.Name = "button25";
            this.button25.Size = new System.Drawing.Size(110, 25);
            this.button25.Text = "Test Ign Cut";
            this.button25.Click += new System.EventHandler(this.button25_Click);
            // 
            // richTextBox23
            // 
            this.richTextBox23.Location = new System.Drawing.Point(380, 42);
            this.richTextBox23.Name = "richTextBox23";
            this.richTextBox23.Size = new System.Drawing.Size(60, 21);
            // 
            // button31
            // 
            this.button31.Location = new System.Drawing.Point(447, 40);
            this.button31.Name = "button31";
            this.button31.Size = new System.Drawing.Size(100, 25);
            this.button31.Text = "Test Blip";
            this.button31.Click += new System.EventHandler(this.button31_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.Location = new System.Drawing.Point(8, 75);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(480, 70);
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(8, 150);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(200, 25);
            this.button5.Text = "Upload MAF Table (X)";
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // chart1
            // 
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            series1.Name = "Series1";
            this.chart1.Series.Add(series1);
            this.chart1.Location = new System.Drawing.Point(500, 75);
            this.chart1.Name = "chart1";
            this.chart1.Size = new System.Drawing.Size(470, 165);
            // 
            // dataGridView2
            // 
            this.dataGridView2.Location = new System.Drawing.Point(8, 250);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.Size = new System.Drawing.Size(480, 70);
            this.dataGridView2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView2.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(8, 325);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(200, 25);
            this.button6.Text = "Upload Degree Cut Table (x)";
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // chart3
            // 
            chartArea3.Name = "ChartArea1";
            this.chart3.ChartAreas.Add(chartArea3);
            series9.Name = "Series1";
            this.chart3.Series.Add(series9);
            this.chart3.Location = new System.Drawing.Point(500, 250);
            this.chart3.Name = "chart3";
            this.chart3.Size = new System.Drawing.Size(470, 165);
            // 
            // dataGridView3
            // 
            this.dataGridView3.Location = new System.Drawing.Point(8, 425);
            this.dataGridView3.Name = "dataGridView3";
            this.dataGridView3.Size = new System.Drawing.Size(480, 70);
            this.dataGridView3.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView3.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView3_CellEndEdit_1);
            // 
            // button24
            // 
            this.button24.Location = new System.Drawing.Point(8, 500);
            this.button24.Name = "button24";
            this.button24.Size = new System.Drawing.Size(200, 25);
            this.button24.Text = "Upload PWM Table (Z)";
            this.button24.Click += new System.EventHandler(this.button24_Click);
            // 
            // chart4
            // 
            chartArea4.Name = "ChartArea1";
            this.chart4.ChartAreas.Add(chartArea4);
            series10.Name = "Series1";
            this.chart4.Series.Add(series10);
            this.chart4.Location = new System.Drawing.Point(500, 425);
            this.chart4.Name = "chart4";
            this.chart4.Size = new System.Drawing.Size(470, 165);
            // 
            // chart2
            // 
            chartArea2.Name = "ChartArea1";
            chartArea2.CursorX.IsUserEnabled = true;
            this.chart2.ChartAreas.Add(chartArea2);
            series2.Name = "Clutch";
            this.chart2.Series.Add(series2);
            series3.Name = "Brake";
            this.chart2.Series.Add(series3);
            series4.Name = "APP1";
            this.chart2.Series.Add(series4);
            series5.Name = "ArmSw";
            this.chart2.Series.Add(series5);
            series6.Name = "ClutchPress";
            this.chart2.Series.Add(series6);
            series7.Name = "BrakePress";
            this.chart2.Series.Add(series7);
            series8.Name = "WOT";
            this.chart2.Series.Add(series8);
            this.chart2.Location = new System.Drawing.Point(8, 8);
            this.chart2.Name = "chart2";
            this.chart2.Size = new System.Drawing.Size(760, 430);
            this.chart2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chart2_MouseDown);
            this.chart2.MouseHover += new System.EventHandler(this.chart2_MouseHover);
            // 
            // richTextBox11
            // 
            this.richTextBox11.Location = new System.Drawing.Point(780, 8);
            this.richTextBox11.Name = "richTextBox11";
            this.richTextBox11.Size = new System.Drawing.Size(80, 21);
            // 
            // richTextBox12
            // 
            this.richTextBox12.Location = new System.Drawing.Point(780, 36);
            this.richTextBox12.Name = "richTextBox12";
            this.richTextBox12.Size = new System.Drawing.Size(80, 21);
            // 
            // richTextBox13
            // 
            this.richTextBox13.Location = new System.Drawing.Point(780, 64);
            this.richTextBox13.Name = "richTextBox13";
            this.richTextBox13.Size = new System.Drawing.Size(80, 21);
            // 
            // richTextBox16
            // 
            this.richTextBox16.Location = new System.Drawing.Point(780, 100);
            this.richTextBox16.Name = "richTextBox16";
            this.richTextBox16.Size = new System.Drawing.Size(40, 21);
            // 
            // button27
            // 
            this.button27.Location = new System.Drawing.Point(825, 98);
            this.button27.Name = "button27";
            this.button27.Size = new System.Drawing.Size(120, 25);
            this.button27.Text = "ArmSw";
            // 
            // richTextBox19
            // 
            this.richTextBox19.Location = new System.Drawing.Point(780, 130);
            this.richTextBox19.Name = "richTextBox19";
            this.richTextBox19.Size = new System.Drawing.Size(40, 21);
            // 
            // button28
            // 
            this.button28.Location = new System.Drawing.Point(825, 128);
            this.button28.Name = "button28";
            this.button28.Size = new System.Drawing.Size(120, 25);
            this.button28.Text = "ClutchPress";
            // 
            // richTextBox20
            // 
            this.richTextBox20.Location = new System.Drawing.Point(780, 160);
            this.richTextBox20.Name = "richTextBox20";
            this.richTextBox20.Size = new System.Drawing.Size(40, 21);
            // 
            // button29
            // 
            this.button29.Location = new System.Drawing.Point(825, 158);
            this.button29.Name = "button29";
            this.button29.Size = new System.Drawing.Size(120, 25);
            this.button29.Text = "BrakePress";
            // 
            // richTextBox21
            // 
            this.richTextBox21.Location = new System.Drawing.Point(780, 190);
            this.richTextBox21.Name = "richTextBox21";
            this.richTextBox21.Size = new System.Drawing.Size(40, 21);
            // 
            // button30
            // 
            this.button30.Location = new System.Drawing.Point(825, 188);
            this.button30.Name = "button30";
            this.button30.Size = new System.Drawing.Size(120, 25);
            this.button30.Text = "WOT";
            // 
            // richTextBox14
            // 
            this.richTextBox14.Location = new System.Drawing.Point(780, 230);
            this.richTextBox14.Name = "richTextBox14";
            this.richTextBox14.Size = new System.Drawing.Size(80, 21);
            this.richTextBox14.Text = "500";
            // 
            // checkBox2
            // 
            this.checkBox2.Location = new System.Drawing.Point(870, 230);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(100, 21);
            this.checkBox2.Text = "Log in %";
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(780, 260);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(165, 25);
            this.button12.Text = "Capture Log";
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // button22
            // 
            this.button22.Location = new System.Drawing.Point(780, 292);
            this.button22.Name = "button22";
            this.button22.Size = new System.Drawing.Size(165, 25);
            this.button22.Text = "Save Log";
            this.button22.Click += new System.EventHandler(this.button22_Click);
            // 
            // label69
            // 
            this.label69.Location = new System.Drawing.Point(780, 325);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(165, 20);
            this.label69.Click += new System.EventHandler(this.label69_Click);
            // 
            // trackBar2
            // 
            this.trackBar2.Location = new System.Drawing.Point(8, 445);
            this.trackBar2.Name = "trackBar2";
            this.trackBar2.Size = new System.Drawing.Size(500, 45);
            this.trackBar2.ValueChanged += new System.EventHandler(this.trackBar2_ValueChanged);
            // 
            // richTextBox24
            // 
            this.richTextBox24.Location = new System.Drawing.Point(520, 450);
            this.richTextBox24.Name = "richTextBox24";
            this.richTextBox24.Size = new System.Drawing.Size(80, 21);
            // 
            // richTextBox25
            // 
            this.richTextBox25.Location = new System.Drawing.Point(610, 450);
            this.richTextBox25.Name = "richTextBox25";
            this.richTextBox25.Size = new System.Drawing.Size(80, 21);
            // 
            // richTextBox26
            // 
            this.richTextBox26.Location = new System.Drawing.Point(8, 500);
            this.richTextBox26.Name = "richTextBox26";
            this.richTextBox26.Size = new System.Drawing.Size(760, 60);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Name = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            // 
            // Form1
            // 
            this.ClientSize = new System.Drawing.Size(1000, 690);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.statusStrip1);
            this.Name = "Form1";
            this.Text = "GCU Settings";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
