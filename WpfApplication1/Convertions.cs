/*
 * Assigns dynamic values to statically typed locals. Each conversion is bound at run time, so a
 * type mismatch would throw there instead of failing to compile.
 */
using System;
using System.Diagnostics;
using System.Media;

namespace WpfApplication1
{
    partial class Convertions
    {
        public Convertions()
        {
            dynamic d = 7;
            int a = d;

            dynamic e = "a string";
            string x = e;

            dynamic f = DateTime.Today;
            DateTime today = f;

            dynamic myprocess = Process.GetProcesses();
            Process[] processes = myprocess;
            Root.Text = "Check my code";
            
        }
    }
}
