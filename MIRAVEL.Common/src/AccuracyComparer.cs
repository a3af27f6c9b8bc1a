/*
 * Compares and classifies nullable height and position accuracy levels, with every public method
 * overloaded for EAccuracyHeight and EAccuracyPosition. Ordering goes through the generic Bigger_,
 * which uses the enums' CompareTo. Null inputs are routed first to BiggerWithNull, where a present
 * value outranks a missing one. The level checks each match one fixed enum member, or the integer
 * 550 for the edit level.
 */
namespace MIRAVEL.Common
{
  using System;

  using MIRAVEL.Common.Interface;

  public class AccuracyComparer : IAccuracyComparer
  {
    /// <summary>
    /// Returns true only when aAcc1 sorts strictly before aAcc2 (see Bigger_). If either side is
    /// null, BiggerWithNull decides: Bigger(x, null) is true, while Bigger(null, x) and
    /// Bigger(null, null) are false.
    /// </summary>
    public bool Bigger(Nullable<EAccuracyHeight> aAcc1, Nullable<EAccuracyHeight> aAcc2)
    {
      if(!aAcc1.HasValue || !aAcc2.HasValue) return BiggerWithNull(aAcc1, aAcc2);

      return Bigger_(aAcc1.Value, aAcc2.Value);
    }

    public bool Bigger(Nullable<EAccuracyPosition> aAcc1, Nullable<EAccuracyPosition> aAcc2)
    {
      if(!aAcc1.HasValue || !aAcc2.HasValue) return BiggerWithNull(aAcc1, aAcc2);

      return Bigger_(aAcc1.Value, aAcc2.Value);
    }

    public bool BiggerEqual(Nullable<EAccuracyHeight> aAcc1, Nullable<EAccuracyHeight> aAcc2)
    {
      // Two nulls count as equal here, whereas Bigger(null, null) returns false.
      if(!aAcc1.HasValue && !aAcc2.HasValue) return true;
      if(!aAcc1.HasValue || !aAcc2.HasValue) return BiggerWithNull(aAcc1, aAcc2);

      // Equal values must return here, because Bigger_ alone gives false for them.
      if(aAcc1 == aAcc2) return true;

      return Bigger_(aAcc1.Value, aAcc2.Value);
    }

    public bool BiggerEqual(Nullable<EAccuracyPosition> aAcc1, Nullable<EAccuracyPosition> aAcc2)
    {
      if(!aAcc1.HasValue && !aAcc2.HasValue) return true;
      if(!aAcc1.HasValue || !aAcc2.HasValue) return BiggerWithNull(aAcc1, aAcc2);

      if(aAcc1 == aAcc2) return true;

      return Bigger_(aAcc1.Value, aAcc2.Value);
    }

    public bool IsConnectorStubLevel(Nullable<EAccuracyHeight> aAccuracy)
    {
      return (IsConnectorStubLevelTop(aAccuracy) || IsConnectorStubLevelBottom(aAccuracy));
    }

    public bool IsConnectorStubLevelTop(Nullable<EAccuracyHeight> aAccuracy)
    {
      // Lifted == yields false for null, so a null argument needs no separate check.
      return (aAccuracy == EAccuracyHeight._600);
    }

    public bool IsConnectorStubLevelBottom(Nullable<EAccuracyHeight> aAccuracy)
    {
      return (aAccuracy == EAccuracyHeight._300);
    }

    public bool IsConnectorStubLevel(Nullable<EAccuracyPosition> aAccuracy)
    {
      return (IsConnectorStubLevelTop(aAccuracy) || IsConnectorStubLevelBottom(aAccuracy));
    }

    public bool IsConnectorStubLevelTop(Nullable<EAccuracyPosition> aAccuracy)
    {
      return (aAccuracy == EAccuracyPosition._600);
    }

    public bool IsConnectorStubLevelBottom(Nullable<EAccuracyPosition> aAccuracy)
    {
      return (aAccuracy == EAccuracyPosition._300);
    }

    public bool IsNullLevel(Nullable<EAccuracyHeight> aAccuracy)
    {
      if(!aAccuracy.HasValue) return false;
      
      if(aAccuracy == EAccuracyHeight._1000)
      {
        return true;
      }

      return false;
    }

    public bool IsNullLevel(Nullable<EAccuracyPosition> aAccuracy)
    {
      if(!aAccuracy.HasValue) return false;
      
      if(aAccuracy == EAccuracyPosition._1000)
      {
        return true;
      }

      return false;
    }

    public bool IsEditLevel(Nullable<EAccuracyHeight> aAccuracy)
    {
      // Guards the Int32 cast below, which would throw InvalidOperationException on a null
      // nullable.
      if(!aAccuracy.HasValue) return false;
      
      return ((Int32)aAccuracy == 550);
    }

    public bool IsEditLevel(Nullable<EAccuracyPosition> aAccuracy)
    {
      if(!aAccuracy.HasValue) return false;
      
      return ((Int32)aAccuracy == 550);
    }

    /// <summary>
    /// True only when aAcc1.CompareTo(aAcc2) is negative, that is when aAcc1 comes earlier in the
    /// enum's underlying order; equal or later values give false.
    /// </summary>
    private bool Bigger_<T>(T aAcc1, T aAcc2) where T: IComparable
    {
      if(aAcc1.CompareTo(aAcc2) >= 0) return false;

      return true;
    }

    private bool BiggerWithNull(Nullable<EAccuracyHeight> aAcc1, Nullable<EAccuracyHeight> aAcc2) 
    {
      // Null ranks below any value: only a non-null aAcc1 against a null aAcc2 gives true.
      if(!aAcc1.HasValue && !aAcc2.HasValue) return false;

      if(!aAcc1.HasValue) return false;

      return true;
    }

    private bool BiggerWithNull(Nullable<EAccuracyPosition> aAcc1, Nullable<EAccuracyPosition> aAcc2) 
    {
      if(!aAcc1.HasValue && !aAcc2.HasValue) return false;

      if(!aAcc1.HasValue) return false;

      return true;
    }
  }
}
