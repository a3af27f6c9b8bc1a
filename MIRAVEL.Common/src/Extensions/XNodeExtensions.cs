namespace MIRAVEL.Common.Extensions
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using System.Xml.Linq;
    using System.Xml.XPath;

    /// <summary>
    ///  Class contains extensions for using xpath command on a XNode object.
    /// </summary>
    public static class XNodeExtensions
    {
        /// <summary>
        /// Gets a property value and returns <paramref name="defaultValue"/> if property not found.
        /// </summary>
        /// <typeparam name="T">Type of return.</typeparam>
        /// <param name="parentNode">The parent node.</param>
        /// <param name="expression">The xpath expression to retrieve node.</param>
        /// <param name="aXmlNamespaceManager">The xml namespace manager.</param>
        /// <param name="defaultValue">The value to return if a node is not found by expression.</param>
        /// <returns>A value from xml node.</returns>
        public static T TryGetValue<T>(this XNode parentNode, string expression, XmlNamespaceManager aXmlNamespaceManager = null, T defaultValue = default(T))
        {
            // XPathEvaluate may return a node set, a string, a number or a boolean.
            var lNode = aXmlNamespaceManager == null ? parentNode.XPathEvaluate(expression) : parentNode.XPathEvaluate(expression, aXmlNamespaceManager);
            var lNodeValue = GetNodeValue(lNode);
            // An empty node value is treated as missing and gives defaultValue.
            return !string.IsNullOrEmpty(lNodeValue) ? CastTo<T>(lNodeValue) : defaultValue;
        }

        public static IEnumerable<XNode> TryGetNodes(this XNode parentNode, string expression, XmlNamespaceManager aXmlNamespaceManager = null)
        {
            // Scalar results such as count() give null here, not an empty sequence.
            var lNode = (aXmlNamespaceManager == null ? parentNode.XPathEvaluate(expression) : parentNode.XPathEvaluate(expression, aXmlNamespaceManager)) as IEnumerable;
            return lNode?.Cast<XNode>();
        }

        /// <summary>
        /// Gets a first value from the xml node.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns>A first value from xml node.</returns>
        private static string GetNodeValue(object node)
        {
            // A node set is reduced to its first item. An empty set becomes null, and the caller
            // then returns its default.
            var lIEnumerable = node as IEnumerable;
            if (lIEnumerable != null)
                node = lIEnumerable.Cast<object>().FirstOrDefault();

            if (node == null)
                return null;

            if (node.GetType() == typeof(XElement))
                return ((XElement)node).Value;

            if (node.GetType() == typeof(XAttribute))
                return ((XAttribute)node).Value;

            // Anything other than an element or an attribute ends here, including text nodes and
            // scalar results such as strings and numbers.
            throw new ApplicationException("Unable to retrieve value from node of type '" + node.GetType().Name + "'!");
        }

        /// <summary>
        /// Cast a value to T.
        /// </summary>
        /// <typeparam name="T">Type of return.</typeparam>
        /// <param name="aValue">Value to cast.</param>
        /// <returns>Value in type T.</returns>
        private static T CastTo<T>(string aValue)
        {
            try
            {
                // Uses the current culture. Only InvalidCastException is mapped to default(T): a
                // FormatException, for example from "abc" to int, still propagates.
                return (T)Convert.ChangeType(aValue, typeof(T));
            }
            catch (InvalidCastException)
            {
                return default(T);
            }
        }
    }
}
