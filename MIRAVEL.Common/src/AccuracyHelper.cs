/*
 * Sorts EAccuracyPosition values into three disjoint sets: ISYBAU (_0 to _9), PoorDist (_201 to
 * _271) and MIRAVEL (the remaining listed codes from _200 up). Each set is built by its Fill
 * method on the first read of its property and wrapped in an ImmutableSet, so the backing field
 * stays null until then. The display, computation, category and internal-level checks all read the
 * sets through the properties, which triggers that lazy build. ToPoorDistLevel and
 * GetAccuracyLevel use their own switch tables and throw ArgumentException for values they don't
 * list.
 */
namespace MIRAVEL.Common
{
  using System;

  using Iesi.Collections.Generic;

  using MIRAVEL.Common.Interface;


  /// <summary>
  /// Classifies position accuracy levels into three fixed groups: ISYBAU, MIRAVEL and PoorDist.
  /// </summary>
  public class AccuracyHelper : IAccuracyHelper
  {
    /// <summary>
    /// Each backing field is null until its property getter first runs, then holds the same
    /// read-only set for the life of the instance.
    /// </summary>
    private Set<EAccuracyPosition> m_ISYBAU_PositionLevels;
    private Set<EAccuracyPosition> m_MIRAVEL_PositionLevels;
    private Set<EAccuracyPosition> m_PoorDist_PositionLevels;

    public Set<EAccuracyPosition> ISYBAU_PositionLevels
    {
      get
      {
        // Only the first access builds the set; later calls return the stored instance.
        if(m_ISYBAU_PositionLevels == null)
        {
          FillISYBAU_PositionLevels();
        }
        return m_ISYBAU_PositionLevels;
      }
    }

    public Set<EAccuracyPosition> MIRAVEL_PositionLevels
    {
      get
      {
        if(m_MIRAVEL_PositionLevels == null)
        {
          FillMIRAVEL_PositionLevels();
        }
        return m_MIRAVEL_PositionLevels;
      }
    }

    public Set<EAccuracyPosition> PoorDist_PositionLevels
    {
      get
      {
        if(m_PoorDist_PositionLevels == null)
        {
          FillPoorDist_PositionLevels();
        }
        return m_PoorDist_PositionLevels;
      }
    }

    /// <summary>
    /// Maps each MIRAVEL level from _200 to _270 to its PoorDist partner one higher; any other
    /// level throws ArgumentException.
    /// </summary>
    public EAccuracyPosition ToPoorDistLevel(EAccuracyPosition aAcc)
    {
      // For example _230 gives _231. A PoorDist or ISYBAU value such as _231 or _3 falls through
      // to the throw.
      switch (aAcc)
      {
        case EAccuracyPosition._200:
          return EAccuracyPosition._201;
        case EAccuracyPosition._210:
          return EAccuracyPosition._211;
        case EAccuracyPosition._220:
          return EAccuracyPosition._221;
        case EAccuracyPosition._230:
          return EAccuracyPosition._231;
        case EAccuracyPosition._240:
          return EAccuracyPosition._241;
        case EAccuracyPosition._250:
          return EAccuracyPosition._251;
        case EAccuracyPosition._260:
          return EAccuracyPosition._261;
        case EAccuracyPosition._270:
          return EAccuracyPosition._271;
      }

      throw new ArgumentException($"{aAcc} kann nicht umgewandelt werden.");
    }

    /// <summary>
    /// True for ISYBAU and PoorDist levels and for _200 to _270; other MIRAVEL levels such as _300
    /// or _1000 give false.
    /// </summary>
    public bool ShowAccuracyLevelAtGIS(EAccuracyPosition aAcc)
    {
      // The set checks accept _0 to _9 and _201 to _271; the switch then adds the MIRAVEL levels
      // _200 to _270.
      if(ISYBAU_PositionLevels.Contains(aAcc)) return true;

      if(PoorDist_PositionLevels.Contains(aAcc)) return true;

      switch (aAcc)
      {
        case EAccuracyPosition._200:
        case EAccuracyPosition._210:
        case EAccuracyPosition._220:
        case EAccuracyPosition._230:
        case EAccuracyPosition._240:
        case EAccuracyPosition._250:
        case EAccuracyPosition._260:
        case EAccuracyPosition._270:
          return true;
      }

      return false;
    }

    /// <summary>
    /// Differs from ShowAccuracyLevelAtGIS only in also accepting _300. Every other MIRAVEL level
    /// above _270 gives false.
    /// </summary>
    public bool InflectAccuracyLevelAtComputation(EAccuracyPosition aAcc)
    {
      if(ISYBAU_PositionLevels.Contains(aAcc)) return true;

      if(PoorDist_PositionLevels.Contains(aAcc)) return true;

      switch (aAcc)
      {
        case EAccuracyPosition._200:
        case EAccuracyPosition._210:
        case EAccuracyPosition._220:
        case EAccuracyPosition._230:
        case EAccuracyPosition._240:
        case EAccuracyPosition._250:
        case EAccuracyPosition._260:
        case EAccuracyPosition._270:
        case EAccuracyPosition._300:
          return true;
      }

      return false;
    }

    /// <summary>
    /// Folds ISYBAU, MIRAVEL and PoorDist variants onto one digit, e.g. _2, _220 and _221 all give
    /// 2; _700 and _1000 give 1000, and _510 and _570 keep their own values.
    /// </summary>
    public Int32 GetAccuracyLevel(EAccuracyPosition aAcc)
    {
      // _8 shares its result with _300, _490, _500 and _600, and _9 with _450 and _550; for
      // example _490 gives 8. Any value not listed here, such as an integer cast to the enum,
      // reaches the throw.
      switch (aAcc)
      {
        case EAccuracyPosition._0:
        case EAccuracyPosition._200:
        case EAccuracyPosition._201:
          return 0;
        case EAccuracyPosition._1:
        case EAccuracyPosition._210:
        case EAccuracyPosition._211:
          return 1;
        case EAccuracyPosition._2:
        case EAccuracyPosition._220:
        case EAccuracyPosition._221:
          return 2;
        case EAccuracyPosition._3:
        case EAccuracyPosition._230:
        case EAccuracyPosition._231:
          return 3;
        case EAccuracyPosition._4:
        case EAccuracyPosition._240:
        case EAccuracyPosition._241:
          return 4;
        case EAccuracyPosition._5:
        case EAccuracyPosition._250:
        case EAccuracyPosition._251:
          return 5;
        case EAccuracyPosition._6:
        case EAccuracyPosition._260:
        case EAccuracyPosition._261:
          return 6;
        case EAccuracyPosition._7:
        case EAccuracyPosition._270:
        case EAccuracyPosition._271:
          return 7;

        case EAccuracyPosition._8:
        case EAccuracyPosition._300:
        case EAccuracyPosition._490:
        case EAccuracyPosition._500:
        case EAccuracyPosition._600:
          return 8;

        case EAccuracyPosition._9:
        case EAccuracyPosition._450:
        case EAccuracyPosition._550:
          return 9;

        case EAccuracyPosition._700:
        case EAccuracyPosition._1000:
          return 1000;
        case EAccuracyPosition._510:
          return 510;
        case EAccuracyPosition._570:
          return 570;
      }

      throw new ArgumentException($"Unknown accuracy level {aAcc}.");
    }

    /// <summary>
    /// Checked in order ISYBAU, MIRAVEL, PoorDist; the sets do not overlap, so the order only
    /// matters if they come to share a level.
    /// </summary>
    public EAccuracyCategory GetCategory(EAccuracyPosition aAcc)
    {
      if(ISYBAU_PositionLevels.Contains(aAcc)) return EAccuracyCategory.ISYBAU;
      if(MIRAVEL_PositionLevels.Contains(aAcc)) return EAccuracyCategory.MIRAVEL;
      if(PoorDist_PositionLevels.Contains(aAcc)) return EAccuracyCategory.PoorDist;

      // Reached only for a value outside all three sets.
      throw new ArgumentException($"Unknown accuracy level {aAcc}.");
    }

    /// <summary>
    /// True for MIRAVEL and PoorDist levels and false for ISYBAU _0 to _9. Unlike GetCategory, it
    /// returns false instead of throwing for a value in none of the sets.
    /// </summary>
    public bool IsInternalLevel(EAccuracyPosition aAcc)
    {
      if(MIRAVEL_PositionLevels.Contains(aAcc)) return true;

      if(PoorDist_PositionLevels.Contains(aAcc)) return true;

      return false;
    }

    /// <summary>
    /// Builds the ten ISYBAU levels in an OrderedSet, then wraps the set in ImmutableSet so callers
    /// of the property can't add or remove levels.
    /// </summary>
    private void FillISYBAU_PositionLevels()
    {
      ISet<EAccuracyPosition> res = new OrderedSet<EAccuracyPosition>();

      res.Add(EAccuracyPosition._0);
      res.Add(EAccuracyPosition._1);
      res.Add(EAccuracyPosition._2);
      res.Add(EAccuracyPosition._3);
      res.Add(EAccuracyPosition._4);
      res.Add(EAccuracyPosition._5);
      res.Add(EAccuracyPosition._6);
      res.Add(EAccuracyPosition._7);
      res.Add(EAccuracyPosition._8);
      res.Add(EAccuracyPosition._9);

      m_ISYBAU_PositionLevels = new ImmutableSet<EAccuracyPosition>(res);
    }
    
    /// <summary>
    /// Eighteen levels: _200 to _270 in steps of ten, then _450, _490, _500, _550, _300, _600,
    /// _700, _1000, _510 and _570. The insertion order is not numeric.
    /// </summary>
    private void FillMIRAVEL_PositionLevels()
    {
      ISet<EAccuracyPosition> res = new OrderedSet<EAccuracyPosition>();

      res.Add(EAccuracyPosition._200);
      res.Add(EAccuracyPosition._210);
      res.Add(EAccuracyPosition._220);
      res.Add(EAccuracyPosition._230);
      res.Add(EAccuracyPosition._240);
      res.Add(EAccuracyPosition._250);
      res.Add(EAccuracyPosition._260);
      res.Add(EAccuracyPosition._270);
      res.Add(EAccuracyPosition._450);
      res.Add(EAccuracyPosition._490);
      res.Add(EAccuracyPosition._500);
      res.Add(EAccuracyPosition._550);
      res.Add(EAccuracyPosition._300);
      res.Add(EAccuracyPosition._600);
      res.Add(EAccuracyPosition._700);
      res.Add(EAccuracyPosition._1000);
      res.Add(EAccuracyPosition._510);
      res.Add(EAccuracyPosition._570);

      m_MIRAVEL_PositionLevels = new ImmutableSet<EAccuracyPosition>(res);
    }

    /// <summary>
    /// Each of the eight PoorDist levels is a MIRAVEL level from _200 to _270 plus one, matching
    /// the pairs in ToPoorDistLevel.
    /// </summary>
    private void FillPoorDist_PositionLevels()
    {
      ISet<EAccuracyPosition> res = new OrderedSet<EAccuracyPosition>();

      res.Add(EAccuracyPosition._201);
      res.Add(EAccuracyPosition._211);
      res.Add(EAccuracyPosition._221);
      res.Add(EAccuracyPosition._231);
      res.Add(EAccuracyPosition._241);
      res.Add(EAccuracyPosition._251);
      res.Add(EAccuracyPosition._261);
      res.Add(EAccuracyPosition._271);
      
      m_PoorDist_PositionLevels = new ImmutableSet<EAccuracyPosition>(res);
    }
  }
}
