using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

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

            toLog.Append(DateTime.Now.Date.ToString().Remove(10));   //puts the date at the start of each header
            toLog.AppendLine(DateTime.Now.TimeOfDay.ToString().Remove(8));
            toLog.AppendLine("Clutch\tBrake\tAPP1\tArmSwitch\tClutchPress\tBrakePress\tWOT");
            //////// PUT THE POINTS IN A STRING ///////////////////
            string graphPointValues;        //stores points from graph

            graphPointValues = "";          //clears graph points
            var Count = chart2.Series[0].Points.Count;    //# of #s in chart 
            var name = chart2.Series[0].Name.ToString();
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

            string header = DateTime.Now.TimeOfDay.ToString().Remove(0, 3).Remove(9); // Store current time - remove unwanted digits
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
                richTextBox17.Text = richTextBox17.Text.Remove(richTextBox17.Text.Length - 1);
            }
        }

        private void richTextBox18_TextChanged_1(object sender, EventArgs e)
        {
            if (System.Text.RegularExpressions.Regex.IsMatch(richTextBox18.Text, "[^0-9]"))
            {
                richTextBox18.Text = richTextBox18.Text.Remove(richTextBox18.Text.Length - 1);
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
            double YAxisValue = 0;
            YAxisValue = chart2.ChartAreas[0].CursorX.Position;  // position value

            if (!double.IsNaN(YAxisValue) && (YAxisValue < Convert.ToInt32(richTextBox14.Text)))
            {
                label69.Text = chart2.ChartAreas[0].CursorX.Position.ToString(); // DEBUGGING

                //Get yAxis values from chart series
                double tempValue = 0;
                if (checkBox2.Checked && logPercent == true)
                {
                    tempValue = chart2.Series["Clutch"].Points[(Int32)YAxisValue].YValues[0];
                    richTextBox11.Text = tempValue.ToString("0");
                    tempValue = chart2.Series["Brake"].Points[(Int32)YAxisValue].YValues[0];
                    richTextBox12.Text = tempValue.ToString("0");
                    tempValue = chart2.Series["APP1"].Points[(Int32)YAxisValue].YValues[0];
                    richTextBox13.Text = tempValue.ToString("0");

                    chart2.ChartAreas[0].AxisY.Maximum = 100;
                }
                else if (logPercent == false)
                {
                    tempValue = chart2.Series["Clutch"].Points[(Int32)YAxisValue].YValues[0];
                    richTextBox11.Text = tempValue.ToString("0.00");
                    tempValue = chart2.Series["Brake"].Points[(Int32)YAxisValue].YValues[0];
                    richTextBox12.Text = tempValue.ToString("0.00");
                    tempValue = chart2.Series["APP1"].Points[(Int32)YAxisValue].YValues[0];
                    richTextBox13.Text = tempValue.ToString("0.00");

                    chart2.ChartAreas[0].AxisY.Maximum = 5;
                }

                tempValue = chart2.Series["ArmSw"].Points[(Int32)YAxisValue].YValues[0];
                richTextBox16.Text = tempValue.ToString();
                if (tempValue > 0) // LED on Off test
                {
                    button27.BackColor = Color.Lime;
                }
                else
                {
                    button27.BackColor = Color.Silver;
                }

                tempValue = chart2.Series["ClutchPress"].Points[(Int32)YAxisValue].YValues[0];
                richTextBox19.Text = tempValue.ToString();                               // LED on Off test
                if (tempValue > 0)
                {
                    button28.BackColor = Color.Lime;
                }
                else
                {
                    button28.BackColor = Color.Silver;
                }

                tempValue = chart2.Series["BrakePress"].Points[(Int32)YAxisValue].YValues[0];
                richTextBox20.Text = tempValue.ToString();                                 // LED on Off test
                if (tempValue > 0)
                {
                    button29.BackColor = Color.Lime;
                }
                else
                {
                    button29.BackColor = Color.Silver;
                }

                tempValue = chart2.Series["WOT"].Points[(Int32)YAxisValue].YValues[0];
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
            double YAxisValue = 0;
            YAxisValue = chart2.ChartAreas[0].CursorX.Position;  // position value
            if (!double.IsNaN(YAxisValue) && (YAxisValue < Convert.ToInt32(richTextBox14.Text)))
            {
                if ((YAxisValue - trackBar2.Value) < 0)
                {
                    chart2.ChartAreas[0].AxisX.Minimum = 0;
                }
                else
                {
                    chart2.ChartAreas[0].AxisX.Minimum = YAxisValue - trackBar2.Value;
                }

                if ((YAxisValue + trackBar2.Value) > chart2Xmax)
                {
                    chart2.ChartAreas[0].AxisX.Maximum = chart2Xmax;
                }
                else
                {
                    chart2.ChartAreas[0].AxisX.Maximum = YAxisValue + trackBar2.Value;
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
    }
}
