/*
 * Adapts an Svg library element to the ISvgElement interface so callers can search, restyle, cast
 * and restructure a drawing without touching the library types. Each wrapper holds one element.
 * GetPath, GetParent and the As casts return fresh wrappers around the library objects, so changes
 * made through any wrapper act on the same underlying element tree. Colour setters on groups pass
 * the colour on to the group's elements.
 */
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;
using MIRAVEL.Gui.Interface.Bob.BobControlSvgWrapper;

namespace MIRAVEL.Gui.Bob.BobControlSvgWrapper
{
    public class SvgElementWrapper : ISvgElement
    {
        private readonly Svg.SvgElement m_WrappedElement;

        public SvgElementWrapper(Svg.SvgElement aSvgElement)
        {
            m_WrappedElement = aSvgElement;
        }

        /// <summary>
        /// Searches this element's descendants depth-first in child order and returns a wrapper for
        /// the first SvgPath whose ID equals aPathId, or null.
        /// </summary>
        public ISvgPath GetPath(string aPathId)
        {
            ISvgPath foundPath = null;
            foreach (Svg.SvgElement element in m_WrappedElement.Children)
            {
                // A child's subtree is searched before the child itself is tested, so a matching
                // descendant wins over a matching child that has children.
                if (element.HasChildren())
                {
                    var subWrapper = new SvgElementWrapper(element);
                    foundPath = subWrapper.GetPath(aPathId);
                    if (foundPath != null)
                    {
                        break;
                    }
                }

                if (element is Svg.SvgPath path && element.ID == aPathId)
                {
                    foundPath = new SvgPathWrapper(path);
                    break;
                }
            }

            return foundPath;
        }

        /// <summary>
        /// Write-only; sets the element's visibility attribute to visible or hidden.
        /// </summary>
        public bool IsVisible
        {
            set
            {
                if (m_WrappedElement != null)
                {
                    m_WrappedElement.Visibility = value ? "visible": "hidden";
                }
            }
        }

        public Color FillColour
        {
            set
            {
                // A group passes the colour to each element its wrapper lists; any other element
                // gets a solid colour server as its fill.
                var subElements = AsGroup();
                if (subElements != null)
                {
                    foreach (ISvgElement subElement in subElements.Elements)
                    {
                        subElement.FillColour = value;
                    }
                }
                else
                {
                    if (m_WrappedElement != null)
                    {
                        m_WrappedElement.Fill = new Svg.SvgColourServer(value);
                    }
                }
            }
        }

        public Color StrokeColour
        {
            set
            {
                var subElements = AsGroup();
                if (subElements != null)
                {
                    foreach (ISvgElement subElement in subElements.Elements)
                    {
                        subElement.StrokeColour = value;
                    }
                }
                else
                {
                    if (m_WrappedElement != null)
                    {
                        m_WrappedElement.Stroke = new Svg.SvgColourServer(value);
                    }
                }
            }
        }

        public ISvgReactangle AsRectangle()
        {
            if (m_WrappedElement is Svg.SvgRectangle rectElement)
            {
                return new SvgRectangleWrapper(rectElement);
            }

            return null;
        }

        public ISvgText AsText()
        {
            if (m_WrappedElement is Svg.SvgText textElement)
            {
                return new SvgTextWrapper(textElement);
            }

            return null;
        }

        public ISvgGroup AsGroup()
        {
            if (m_WrappedElement is Svg.SvgGroup group)
            {
                return new SvgGroupWrapper(group);
            }

            return null;
        }

        public ISvgElement GetParent()
        {
            // Each call builds a new wrapper; returns null at the root.
            return m_WrappedElement?.Parent != null ? new SvgElementWrapper(m_WrappedElement.Parent) : null;
        }

        public void Remove(ISvgElement aElement)
        {
            Svg.SvgElementCollection elements = m_WrappedElement.Children;
            // Removes the first direct child with the same ID; deeper descendants are not
            // searched.
            Svg.SvgElement e = elements.Where(c => c.ID == aElement.ID).FirstOrDefault();
            elements.Remove(e);
        }

        public string ID => m_WrappedElement?.ID ?? string.Empty;

        public Svg.SvgElement Unwrapp()
        {
            return m_WrappedElement;
        }

        public Matrix GetTransformMatrix()
        {
            // Null when the element has no transform collection.
            return m_WrappedElement.Transforms?.GetMatrix();
        }

        public int GetChildrenCount()
        {
            return m_WrappedElement.Children.Count;
        }
    }
}
