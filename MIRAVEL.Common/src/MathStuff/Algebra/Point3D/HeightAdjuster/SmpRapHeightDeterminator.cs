/*
 * Fills NaN heights of sewage points from neighbouring points, changing the array in place. It
 * records the first and last index of points with attribute SaugPumpe and of points with Auslass,
 * Lichtraum or Abruchkante, then fills the first-occurrence pair and the last-occurrence pair.
 * Where both kinds occur in a pair, they take each other's height. Otherwise the single point
 * takes the height of its inner neighbour. If no usable height is found, the height becomes 0.
 */
using System;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Common;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.HeightAdjuster;

namespace MIRAVEL.Common.MathStuff.Algebra.Point3D.HeightAdjuster
{
    public class SmpRapHeightDeterminator : ISmpRapHeightDeterminator
    {
        /// <summary>
        /// Index1 holds the first occurrence and Index2 the last; -1 in either means none.
        /// </summary>
        private class SmpRapIndices
        {
            #region Properties (2) 

            public IndexPair SmpIndices { get; private set; }
            public IndexPair RapIndices { get; private set; }

            #endregion Properties 


            #region Constructors (1) 

            public SmpRapIndices()
            {
                SmpIndices = new IndexPair();
                RapIndices = new IndexPair();
                // default(int) - 1 is -1, the not-found marker that the < 0 and > -1 tests rely
                // on.
                SmpIndices.Index1 = default(int) - 1;
                RapIndices.Index1 = default(int) - 1;
                RapIndices.Index2 = default(int) - 1;
                SmpIndices.Index2 = default(int) - 1;
            }

            #endregion Constructors 
        }

        private class IndexPair
        {
            #region Properties (2) 

            public int Index1 { get; set; }

            public int Index2 { get; set; }

            #endregion Properties 
        }
        #region Methods (8) 

        // Public Methods (1) 

        public void DetermineSmpRapHeights(IPoint3DWithPointAttributeSewage[] aPoints)
        {
            if (aPoints == null)
            {
                throw new ArgumentNullException("aPoints");
            }

            // Returning early for fewer than two points keeps every neighbour index used later
            // inside the array.
            if (aPoints.Length < 2)
            {
                return;
            }

            var smpRapIndices = GetSmpRapIndices(aPoints);

            DetermineHeightsFromNeighbours(aPoints, smpRapIndices);
        }

        // Private Methods (7) 

        private SmpRapIndices GetSmpRapIndices(IPoint3DWithPointAttributeSewage[] aPoints)
        {
            var result = new SmpRapIndices();

            // Both kinds are scanned independently; a point matching neither is ignored.
            SetIndicesForParticularPointType(aPoints, result.SmpIndices, IsSmp);
            SetIndicesForParticularPointType(aPoints, result.RapIndices, IsRap);

            HandleOneIndexOnly(result.SmpIndices, aPoints.Length);
            HandleOneIndexOnly(result.RapIndices, aPoints.Length);
            return result;
        }

        /// <summary>
        /// Stores the first match in Index1 and overwrites Index2 with each later match, so Index2
        /// ends at the last match and matches in between are ignored; matches at 1, 3 and 5 give
        /// (1, 5).
        /// </summary>
        private void SetIndicesForParticularPointType(IPoint3DWithPointAttributeSewage[] aPoints, IndexPair aSmpIndices,
            Func<IPoint3DWithPointAttributeSewage, bool> aCheckPointType)
        {
            for (int i = 0; i < aPoints.Length; i++)
            {
                if (aCheckPointType(aPoints[i]))
                {
                    if (aSmpIndices.Index1 < 0)
                    {
                        aSmpIndices.Index1 = i;
                    }
                    else
                    {
                        aSmpIndices.Index2 = i;
                    }
                }
            }
        }

        /// <summary>
        /// A single occurrence at the final index is moved to Index2, so it is filled from its
        /// predecessor; a single occurrence elsewhere stays in Index1 and is filled from its
        /// successor. For four points with one match at 3, (3, -1) becomes (-1, 3).
        /// </summary>
        private void HandleOneIndexOnly(IndexPair aIndexPair, int aNumberOfPoints)
        {
            bool isIndex1AtEnd = aIndexPair.Index1 == (aNumberOfPoints - 1);

            if (isIndex1AtEnd && aIndexPair.Index2 < 0)
            {
                aIndexPair.Index2 = aIndexPair.Index1;
                aIndexPair.Index1 = -1;
            }
        }

        private void DetermineHeightsFromNeighbours(IPoint3DWithPointAttributeSewage[] aPoints,
                                                    SmpRapIndices aSmpRapIndices)
        {
            // Example: five points with SaugPumpe only at 0 and matching RAP attributes at 1 and 4
            // give (0, -1) and (1, 4); the first block pairs points 0 and 1, and the second fills
            // point 4 from point 3.
            bool isSmp1 = aSmpRapIndices.SmpIndices.Index1 > -1;
            bool isRap1 = aSmpRapIndices.RapIndices.Index1 > -1;
            bool isSmp2 = aSmpRapIndices.SmpIndices.Index2 > -1;
            bool isRap2 = aSmpRapIndices.RapIndices.Index2 > -1;

            if (isSmp1)
            {
                if (isRap1)
                {
                    HandleSmpAndRap(aPoints, aSmpRapIndices.SmpIndices.Index1, aSmpRapIndices.RapIndices.Index1);
                }
                else
                {
                    // Index1 + 1 is in range, because a first occurrence at the final index would
                    // have been moved to Index2.
                    HandleNaNFromNeighbor(aPoints, aSmpRapIndices.SmpIndices.Index1, aSmpRapIndices.SmpIndices.Index1 + 1);
                }
            }
            else if (isRap1)
            {
                HandleNaNFromNeighbor(aPoints, aSmpRapIndices.RapIndices.Index1, aSmpRapIndices.RapIndices.Index1 + 1);
            }

            if (isSmp2)
            {
                if (isRap2)
                {
                    HandleSmpAndRap(aPoints, aSmpRapIndices.SmpIndices.Index2, aSmpRapIndices.RapIndices.Index2);
                }
                else
                {
                    // Index2 - 1 is in range, because Index2 is either above Index1 or the final
                    // index of an array with at least two points.
                    HandleNaNFromNeighbor(aPoints, aSmpRapIndices.SmpIndices.Index2, aSmpRapIndices.SmpIndices.Index2 - 1);
                }
            }
            else if (isRap2)
            {
                HandleNaNFromNeighbor(aPoints, aSmpRapIndices.RapIndices.Index2, aSmpRapIndices.RapIndices.Index2 - 1);
            }
        }

        /// <summary>
        /// Only a NaN height is replaced, by the neighbour's height or by 0 when the neighbour is
        /// NaN too.
        /// </summary>
        private void HandleNaNFromNeighbor(IPoint3DWithPointAttributeSewage[] aPoints, int aIndexToCheck, int aIndexOther)
        {
            if (IsZNaN(aPoints[aIndexToCheck]))
            {
                if (!IsZNaN(aPoints[aIndexOther]))
                {
                    aPoints[aIndexToCheck].Z = aPoints[aIndexOther].Z;
                }
                else
                {
                    aPoints[aIndexToCheck].Z = 0;
                }
            }
        }

        /// <summary>
        /// A NaN height copies the other point's height, two NaN heights both become 0, and two
        /// known heights are kept.
        /// </summary>
        private void HandleSmpAndRap(IPoint3DWithPointAttributeSewage[] aPoints, int aIndexSmp, int aIndexRap)
        {
            bool isZNaNSmp = IsZNaN(aPoints[aIndexSmp]);
            bool isZNaNRap = IsZNaN(aPoints[aIndexRap]);

            if (isZNaNSmp)
            {
                if (isZNaNRap)
                {
                    aPoints[aIndexSmp].Z = 0;
                    aPoints[aIndexRap].Z = 0;
                }
                else
                {
                    aPoints[aIndexSmp].Z = aPoints[aIndexRap].Z;
                }
            }
            else
            {
                if (isZNaNRap)
                {
                    aPoints[aIndexRap].Z = aPoints[aIndexSmp].Z;
                }
            }
        }

        private bool IsSmp(IPoint3DWithPointAttributeSewage aPoint)
        {
            return aPoint.PointAttributeSewage == EPointAttributeSewage.SaugPumpe;
        }

        private bool IsRap(IPoint3DWithPointAttributeSewage aPoint)
        {
            return aPoint.PointAttributeSewage == EPointAttributeSewage.Auslass ||
                   aPoint.PointAttributeSewage == EPointAttributeSewage.Lichtraum ||
                   aPoint.PointAttributeSewage == EPointAttributeSewage.Abruchkante;
        }

        private bool IsZNaN(IPoint3DWithPointAttributeSewage aPoint)
        {
            return double.IsNaN(aPoint.Z);
        }

        #endregion Methods 
    }
}
