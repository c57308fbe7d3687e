/*
 * Lets XML be read through dynamic member access. Each member name selects child elements of the
 * wrapped XElement and returns new wrappers, so chained accesses walk down the tree. Account is an
 * unrelated plain data type.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Xml.Linq;

namespace WpfApplication1
{
    public class Account
    {
        public int ID { get; set; }
        public double Balance { get; set; }
    }

    public class DynamicElement : DynamicObject
    {
        XElement actualElement;


        public DynamicElement(XElement actualElement)
        {
            this.actualElement = actualElement;
        }

        public override bool TryGetMember(GetMemberBinder binder, out object result)
        {
            var dynamicName = binder.Name;
            // Name matching is case-sensitive and covers only direct children.
            var actualElements = actualElement.Elements(dynamicName);
            var actualElementsCount = actualElements.Count();

            // With no match it defers to the base implementation, which returns false, so the
            // runtime binder raises an error.
            if (actualElementsCount == 0)
                return base.TryGetMember(binder, out result);

            else if (actualElementsCount == 1)
            {
                // A missing attribute casts to null, so a single match is unpacked into a list of
                // its children only when IsCollection is exactly "True".
                if (actualElements.First().Attributes().Count() > 0
                    && (string)actualElements.First().Attribute("IsCollection") == "True")
                {
                    List<DynamicElement> dynamicElementList = new List<DynamicElement>();

                    for (int i = 0; i < actualElements.First().Elements().Count(); i++)
                    {
                        dynamicElementList.Add(new DynamicElement(actualElements.First().Elements().ElementAt(i)));
                    }
                    result = dynamicElementList;
                }
                else
                {
                    result = new DynamicElement(actualElements.First());
                }

                return true;
            }
            else
            {
                // Two or more matches give a lazily evaluated sequence of wrappers.
                result = actualElements.Select(e => new DynamicElement(e));
                return true;
            }
        }

        /// <summary>
        /// Value concatenates all descendant text of the wrapped element.
        /// </summary>
        public override string ToString()
        {
            return actualElement.Value;
        }
    }
}
