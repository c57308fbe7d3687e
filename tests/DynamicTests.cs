/*
 * Runs xUnit facts against the dynamic-binding code: a type loaded by reflection from a DLL beside
 * the test binary, an XML wrapper read through member access, and plain classes called through
 * dynamic. Each fact builds its own objects, so they share no state and need no order. Files are
 * found through OutputFile, so UnknownLib.dll and MyXml.xml must sit in the output folder.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Microsoft.CSharp.RuntimeBinder;
using Xunit;

namespace WpfApplication1.Tests
{
    // Root is a WPF window, which Mono does not have, so these tests call the classes that each
    // button's code calls, in the same way, without going through Root.
    public class DynamicTests
    {
        static string OutputFile(string name)
        {
            // Resolving against the base directory keeps the path independent of the current
            // working directory.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name);
        }

        [Fact]
        public void Button1_LoadsUnknownLibByFileNameAndAdds25()
        {
            var assembly = Assembly.LoadFile(OutputFile("UnknownLib.dll"));
            // The type name is only a string; if it matches nothing, CreateInstance returns null
            // and the call below fails at run time. Here 28 plus 25 gives 53.
            dynamic obj = assembly.CreateInstance("UnKnownLib.UnkownClass");
            Assert.Equal(53, obj.GetvaluePlus25(28));
        }

        [Fact]
        public void GetvaluePlus25_AddsOnlyWhileTheSumFitsInAnInt()
        {
            dynamic obj = Assembly.LoadFile(OutputFile("UnknownLib.dll")).CreateInstance("UnKnownLib.UnkownClass");
            // MaxValue-25 plus 25 is exactly MaxValue, so it is added; MaxValue-24 plus 25 would
            // overflow, so the value comes back unchanged.
            Assert.Equal(int.MaxValue, obj.GetvaluePlus25(int.MaxValue - 25));
            Assert.Equal(int.MaxValue - 24, obj.GetvaluePlus25(int.MaxValue - 24));
        }

        [Fact]
        public void Button2_ReadsTheShippedXmlThroughDynamicElement()
        {
            dynamic source = new DynamicElement(XElement.Load(OutputFile("MyXml.xml")));
            Assert.Equal("My channel", source.channel.title.ToString());
            Assert.Equal("What the channel is about", source.channel.description.ToString());
            var items = new List<string>();
            foreach (dynamic item in source.channel.items)
                items.Add(item.ToString());
            Assert.Equal(new[] { "First item", "Second item", "Third item" }, items);
        }

        [Fact]
        public void DynamicElement_MissingSeveralAndSingleChildren()
        {
            dynamic element = new DynamicElement(XElement.Parse("<a><b>one</b><b>two</b><c>three</c></a>"));
            Assert.Throws<RuntimeBinderException>(() => element.missing);
            // Several children with one name come back as a sequence, while a single child comes
            // back as one DynamicElement.
            var several = (IEnumerable<DynamicElement>)element.b;
            Assert.Equal(new[] { "one", "two" }, several.Select(e => e.ToString()));
            Assert.IsType<DynamicElement>(element.c);
            Assert.Equal("three", element.c.ToString());
        }

        [Fact]
        public void Button4_AddValueThroughDynamicAndTheBinderRefusesStaticCallsOnType()
        {
            dynamic class1 = new Class1(), class2 = new Class2();
            Assert.Equal("Hello World Added", class1.AddValue("Hello World"));
            Assert.Equal("Hello World Added", class2.AddValue("Hello World"));
            dynamic type = new Class1().GetType();
            // The call binds against the members of System.Type, not Class1's, so no
            // AddValuefromstring is found.
            Assert.Throws<RuntimeBinderException>(() => type.AddValuefromstring("Hello World"));
        }

        [Fact]
        public void Button5_CustomerMembersSetThroughDynamic()
        {
            dynamic obj = new Customer();
            obj.First = "First";
            obj.Last = "Last";
            obj.ID = 2;
            // GetAll is expected to join First, Last and ID with no separator.
            Assert.Equal("FirstLast2", obj.GetAll());
        }
    }
}
