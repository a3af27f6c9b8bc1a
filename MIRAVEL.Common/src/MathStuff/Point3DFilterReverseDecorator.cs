/*
 * Runs another filter on a reversed copy of the list and reverses the filtered result back. A
 * filter that works from the front therefore acts from the back, and the output stays in forward
 * order. The list builder comes from the container on first use.
 */
using System;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Common;

namespace MIRAVEL.Common.MathStuff
{
    public class Point3DFilterReverseDecorator : IPoint3DFilter
    {
        private readonly IPoint3DFilter m_Filter;
        private IPoint3DListBuilder m_Point3DListBuilder;

        public Point3DFilterReverseDecorator(IPoint3DFilter aFilter)
        {
            m_Filter = aFilter;
        }
        
        public IPoint3DList FilterPoints(IPoint3DList aPointList)
        {
            if (aPointList == null)
            {
                throw new ArgumentNullException("aPointList");
            }

            // Example: for points A, B, C the inner distance filter sees C, B, A and measures from
            // C; if it keeps C and B, the caller gets B, C.
            IPoint3DList lReversed = Point3DListBuilder.CreateReversed(aPointList);
            IPoint3DList lFilteredReversed = m_Filter.FilterPoints(lReversed);
            return Point3DListBuilder.CreateReversed(lFilteredReversed);
        }


        private IPoint3DListBuilder Point3DListBuilder
        {
            get
            {
                if (m_Point3DListBuilder == null)
                {
                    m_Point3DListBuilder = Interface.Container.ContainerProvider.Container.GetInstance<IPoint3DListBuilder>();
                }

                return m_Point3DListBuilder;
            }
        }
    }
}
