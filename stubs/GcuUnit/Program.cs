// Stand-in for the gear-change control unit, a device that is not rebuilt here. It reads one
// command a line on standard input and answers on standard output; socat puts it behind a
// pseudo-terminal. It keeps one value per command letter and one table per table letter (X, x,
// Z), where a letter with no value changes nothing. It answers S with the settings dump from
// what it holds, L{n} with n log samples computed from what it holds, and every other command
// with one line. Each line it receives goes to standard error. Its starting values may be
// changed by arguments NAME=VALUE, such as A=9 or ClutchInput=0.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace GcuUnit {
    static class Program {
        static readonly Dictionary<string, string> Values = new Dictionary<string, string> {
            { "C", "100" }, { "B", "50" }, { "W", "200" }, { "Q", "300" }, { "D", "20" }, { "U", "1020" },
            { "M", "300" }, { "p", "0" }, { "A", "8" }, { "T", "90" }, { "k", "50" }, { "J", "60" },
            { "u", "100" }, { "F", "0" }, { "ClutchInput", "1" }, { "ClutchPress", "50" },
            { "X", "100 95 90 85 80 75 70 65 60 55 50 45" },
            { "x", "0 1 2 3 4 5 6 7 8 9 10 11" },
            { "Z", "10 20 30 40 50 60 70 80 90 100 100 100" }
        };

        static void Main(string[] args) {
            foreach (string arg in args) {
                Values[arg.Split('=')[0]] = arg.Split('=')[1];
            }
            var output = new StreamWriter(Console.OpenStandardOutput()) { AutoFlush = true, NewLine = "\r\n" };
            string line;
            while ((line = Console.ReadLine()) != null) {
                line = line.Trim();
                Console.Error.WriteLine(line);
                if (line.Length == 0) {
                    continue;
                }
                string letter = line.Substring(0, 1);
                string value = string.Join(" ", line.Substring(1).Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries));
                if (letter == "S") {
                    output.Write(Dump());
                } else if (letter == "L") {
                    Log(output, int.Parse(value));
                } else {
                    if (Values.ContainsKey(letter) && value.Length > 0) {
                        Values[letter] = value;
                    }
                    output.WriteLine(letter + " " + value + " OK");
                }
            }
        }

        static string Dump() {
            return string.Format(
                "Settings: FWv8.4\r\nC Cut%\t\t{0}\t\r\nB Blip%\t\t{1}\t\r\nW DnShiftDur\t{2}\t\r\nQ UpShiftDur\t{3}\t\r\n" +
                "D dsthres\t{4}\t\r\nU usthres\t{5}\t\r\nM mintime\t{6}\t\r\np pre\t{7}\t\r\nA GPS/TPS\t{8}\t\r\n" +
                "T minThrottle\t{9}\t\r\nk trq_rec_Dur\t{10}\t\r\nJ trq_rec_Per\t{11}\t\r\n" +
                "b test blip xxxx ms\r\nB Blip %      = {1}\t\r\np Delay(ms)   = {7}\t\r\nW Duration(ms)= {2}\t\r\n" +
                "M Min.Time Betw blips(ms)= {6}\t\r\nClutchInput SwL(0)SwH(2) Sensor(1): {12}\t\r\n" +
                "Clutch Press Set %      = {13}\t\r\nD trigY: {4}\t\r\nU trig5V: {5}\t\r\nu igncutdur: {14}\t\r\n" +
                "Q FlexMAFMod = {3}\t\r\nF FlexON     = {15}\t\r\nX ScaleMAF%  Hz: {16}\r\nx degbyhz cut: {17}\r\n" +
                "Z pwmOut (%): {18}\r\nEND\r\n",
                Values["C"], Values["B"], Values["W"], Values["Q"], Values["D"], Values["U"], Values["M"],
                Values["p"], Values["A"], Values["T"], Values["k"], Values["J"], Values["ClutchInput"],
                Values["ClutchPress"], Values["u"], Values["F"], Values["X"], Values["x"], Values["Z"]);
        }

        // One sample each 10 ms: clutch and brake held from 100 ms for the delay, the blip and
        // 100 ms more; the blip opens APP1 to B % after p ms for W ms; WOT is on while APP1 is at
        // T % or more. Pedals are in volts (5 V is 100 %), the switches 0 or 1.
        static void Log(TextWriter output, int samples) {
            double blip = double.Parse(Values["B"]), delay = double.Parse(Values["p"]);
            double duration = double.Parse(Values["W"]), wot = double.Parse(Values["T"]);
            for (int i = 0; i < samples; i++) {
                double t = i * 10 - 100;
                int shifting = t >= 0 && t < delay + duration + 100 ? 1 : 0;
                double app = t >= delay && t < delay + duration ? blip : 0;
                output.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0:0.00}\t{1:0.00}\t{2:0.00}\t1\t{3}\t{3}\t{4}",
                    0.5 + 4 * shifting, 0.5 + 3.5 * shifting, app / 20, shifting, app >= wot ? 1 : 0));
            }
        }
    }
}
