/*
 * Button handlers run small demos of the dynamic keyword: reading an XML file into the text box
 * through a DynamicElement wrapper, a late-bound call into a DLL loaded from the working
 * directory, and constructing other demo classes. The constructor stores textBox1 in a static
 * field, so the static Text property works only after a Root has been constructed.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Reflection;
using System.Xml.Linq;
namespace WpfApplication1
{
    /// <summary>
    /// Description for Window1.
    /// </summary>
    public partial class Root : System.Windows.Window
    {
        /// <summary>
        /// Shared by every Root instance, so the most recently constructed window's text box wins.
        /// </summary>
        private static TextBox text;
        public Root()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates textBox1.
            text = textBox1;
        }

        private void button2_Click(object sender, RoutedEventArgs e)
        {
            //Load xml

            XElement xdoc = XElement.Load(Directory.GetCurrentDirectory() + "\\MyXml.xml");

            //wrap xml document with DynamicElement
            dynamic source = new DynamicElement(xdoc);

            // Typed dynamic so Text and Focus are bound at runtime.
            dynamic dash = textBox1;

            //Set textbox text to the channel title and description
            dash.Text = source.channel.title.ToString();
            dash.Text = dash.Text + " - " + Environment.NewLine + source.channel.description;

            //itterate all items field to get subitemized data

            foreach (dynamic item in source.channel.items)
            {

                dash.Text = dash.Text + " - " + Environment.NewLine + item;

            }

            //focus on dynamic dash object
            dash.Focus();
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            string path = Directory.GetCurrentDirectory() + "\\UnknownLib.dll";

            var assembly = Assembly.LoadFile(path);

            // Type and method are resolved by name only at runtime.
            dynamic obj = assembly.CreateInstance("UnKnownLib.UnkownClass");
            MessageBox.Show(obj.GetvaluePlus25(28).ToString());

        }
        private void button3_Click(object sender, RoutedEventArgs e)
        {
            // The instance is not kept; only its constructor runs.
            new CallMSO();
        }

        private void button4_Click(object sender, RoutedEventArgs e)
        {
            new DynamicwithStaticObj();
        }

        private void button5_Click(object sender, RoutedEventArgs e)
        {
            new SimpleDynamic();
        }
        public static string Text
        {
            get => text.Text;
            set => text.Text = value;
        }
 

        private void button6_Click(object sender, RoutedEventArgs e)
        {
            new Convertions();
        }
    }
}
