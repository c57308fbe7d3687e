/*
 * Passes objects typed as object into dynamic helper methods, so member calls are resolved at run
 * time against each argument's actual type. The returned strings are appended to Root.Text. Any
 * binding or call failure inside the constructor is caught, and its message is shown in a message
 * box.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows;

namespace WpfApplication1
{
    public partial class DynamicwithStaticObj
    {
        public DynamicwithStaticObj()
        {
            try
            {
                object DynClassObj = new Class1();
                // Both AddValue implementations return the same text, so after the second call
                // Root.Text is "Hello World AddedHello World Added".
                Root.Text = Addvalue(DynClassObj);
                DynClassObj = new Class2();
                Root.Text = Root.Text + Addvalue(DynClassObj);


                object DynamicType = new Class1().GetType();
                Root.Text = Root.Text + GetTransformString(DynamicType);
                DynamicType = new Class2().GetType();
                Root.Text = Root.Text + GetTransformString(DynamicType);

            }
            catch (Exception ex)
            {
               MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The method name is bound at run time on whatever object mytype holds, so nothing at
        /// compile time checks that it exists.
        /// </summary>
        static string GetTransformString(dynamic mytype)
        {
            return mytype.AddValuefromstring("Hello World");
        }

        static string Addvalue(dynamic obj)
        {
            return obj.AddValue("Hello World");
        }
    }

    public class Class1
    {
        public static string AddValuefromstring(string val)
        {
            return val + " Added";
        }

        public string AddValue(string val)
        {
            return val + " Added";
        }
    }

    public class Class2
    {
        public static string AddValuefromstring(string val)
        {
            return val + " - Added";
        }

        public string AddValue(string val)
        {
            return val + " Added";
        }
    }
}
