/*
 * Acts as a template-method base for builders that turn a flat list of doubles, or a shape, into
 * typed parameters. CreateFromDoubleValues rejects null, turns the sequence into an array, and
 * asks the subclass whether the count is acceptable before it hands the array over.
 * CreateFromShape sends null or null-object shapes to CreateParametersNull and all other shapes to
 * the subclass. A subclass can therefore index the array without bounds checks, as long as
 * CheckNumParams demands exactly the length it reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters;

namespace MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D.Parameters
{
	public abstract class ShapeParametersBuilderSpecializedBase<TParameters, TShape> :
		IShapeParametersBuilderSpecialized<TParameters, TShape>
		where TParameters : IShapeParameters
		where TShape : IShape
	{
		protected readonly IShapeParametersFactory m_ParametersFactory;

		protected abstract bool CheckNumParams(int aNumParams);
		protected abstract TParameters CreateFromDoubleArray(double[] aDoubleValues);
		protected abstract TParameters CreateParametersNull();

		protected abstract TParameters CreateFromShapeSpecialized(TShape aShape);

		protected ShapeParametersBuilderSpecializedBase(IShapeParametersFactory aParametersFactory)
		{
			m_ParametersFactory = aParametersFactory;
		}

		public TParameters CreateFromDoubleValues(IEnumerable<double> aDoubleValues)
		{
			if (aDoubleValues == null)
			{
				throw new ArgumentNullException("aDoubleValues");
			}

			// An array input is reused as it is, and any other sequence is enumerated once into a
			// new array.
			double[] doubleArray = aDoubleValues as double[] ?? aDoubleValues.ToArray();

			if (!CheckNumParams(doubleArray.Count()))
			{
				throw new ArgumentException("Invalid Number of Parameters.");
			}

			// ToArray passes a fresh copy, so the subclass never holds the caller's array.
			return CreateFromDoubleArray(doubleArray.ToArray());
		}

		/// <summary>
		/// A null shape, or a shape's null object, gives the null parameters.
		/// </summary>
		public TParameters CreateFromShape(TShape aShape)
		{
			if (aShape == null || aShape.IsNull)
			{
				return CreateParametersNull();
			}

			return CreateFromShapeSpecialized(aShape);
		}

	}
}
