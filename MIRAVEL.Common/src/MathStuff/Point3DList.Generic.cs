/*
 * Keeps an ordered, mutable list of 3D points behind the IPoint3DList interface, with insertion
 * and removal relative to a point already in it. All members read or replace the one inner list.
 * Lookups compare points by the element type's equality, so with duplicates the first match is
 * used.
 */
namespace MIRAVEL.Common.MathStuff
{
	using MIRAVEL.Common.Interface.MathStuff;
	using MIRAVEL.Common.Interface.Tools;
	using System;
	using System.Collections.Generic;
	using System.Linq;

	public class Point3DList<T> : IPoint3DList<T>
		where T : IPoint3D
	{
		#region Felder

		private IList<T> m_Points;

		#endregion Felder

		#region Konstruktoren

		public Point3DList()
			: this(0)
		{
		}

		public Point3DList(int aCapacity)
		{
			m_Points = new List<T>(aCapacity);
		}

		public Point3DList(T aPoint)
		{
			m_Points = new List<T>() {aPoint };
		}

		public Point3DList(IEnumerable<T> aPoints)
		{
			if (aPoints != null)
			{
				this.m_Points = new List<T>(aPoints);
			}
		}

		#endregion Konstruktoren

		#region Interfaceimplementierung IPoint3DList

		public IEnumerable<T> Points
		{
			get
			{
				return m_Points.AsEnumerable();
			}

			// Copies the given sequence, so later changes to that sequence do not reach this list.
			set
			{
				m_Points = new List<T>(value);
			}
		}

		public void Add(T aPoint)
		{
			m_Points.Add(aPoint);
		}

		public void Clear()
		{
			m_Points.Clear();
		}

		public T First()
		{
			// On an empty list this returns default(T), which is null for reference-type points,
			// where RemoveLast throws instead.
			if (!m_Points.Any())
			{
				return default(T);
			}
			return m_Points.First();
		}

		public T Last()
		{
			if (!m_Points.Any())
			{
				return default(T);
			}
			return m_Points.Last();
		}

		public void RemoveLast()
		{
			if (!m_Points.Any())
			{
				throw new InvalidOperationException();
			}
			m_Points.RemoveAt(m_Points.Count - 1);
		}

		public void Remove(T aPoint)
		{
			// Throws InvalidOperationException when the point is absent; with duplicates only the
			// first equal entry is removed.
			ThrowWhenUnknownPoint(aPoint);
			m_Points.Remove(aPoint);
		}

		public void InsertAfter(T aPoint, T aPointToBeInserted)
		{
			ThrowWhenUnknownPoint(aPoint);
			// IndexOf finds the first match, so inserting X after A in [A, B, A] gives [A, X, B,
			// A].
			m_Points.Insert(m_Points.IndexOf(aPoint) + 1, aPointToBeInserted);
		}

		public void InsertBefore(T aPoint, T aPointToBeInserted)
		{
			ThrowWhenUnknownPoint(aPoint);
			m_Points.Insert(m_Points.IndexOf(aPoint), aPointToBeInserted);
		}

		private void ThrowWhenUnknownPoint(T aPoint)
		{
			if (!m_Points.Contains(aPoint))
			{
				throw new InvalidOperationException();
			}
		}

		#endregion Interfaceimplementierung IPoint3DList

		#region Interfaceimplementierung ICanBeNull

		public bool IsNull
		{
			get
			{
				return false;
			}
		}

		public bool Any()
		{
			return m_Points != null && m_Points.Any();
		}

		#endregion Interfaceimplementierung ICanBeNull
	}
}
