/*
 * Builds composite Predicate delegates over an object argument. Each factory stores the input
 * predicates in a Combine instance and returns a delegate bound to one of its instance methods.
 * Nand and Nor wrap the And or Or delegate in a second Combine and bind Not to it.
 */
namespace Predicates {
 
  using System;
 
  public class Combine {
    private Predicate[] _apredToCombine;
    
    public static Predicate And(params Predicate[] apredToCombine) {
      return new Predicate(new Combine(apredToCombine).And);
    }

    public static Predicate Nand(params Predicate[] apredToCombine) {
      return new Predicate(new Combine(new Predicate(new Combine(apredToCombine).And)).Not);
    }

    public static Predicate Or(params Predicate[] apredToCombine) {
      return new Predicate(new Combine(apredToCombine).Or);
    }

    public static Predicate Nor(params Predicate[] apredToCombine) {
      return new Predicate(new Combine(new Predicate(new Combine(apredToCombine).Or)).Not);
    }

    public static Predicate Xor(params Predicate[] apredToCombine) {
      return new Predicate(new Combine(apredToCombine).Xor);
    }

    public static Predicate Not(Predicate predToCombine) {
      return new Predicate(new Combine(predToCombine).Not);
    }

    protected Combine(params Predicate[] apredToCombine) {
      _apredToCombine = apredToCombine;
    }

    /// <summary>
    /// Stops at the first false; with no predicates it returns true.
    /// </summary>
    protected bool And(object obj) {
      foreach(Predicate pred in _apredToCombine) {
        if(!pred(obj)) return false;
      }

      return true;
    }

    /// <summary>
    /// Stops at the first true; with no predicates it returns false.
    /// </summary>
    protected bool Or(object obj) {
      foreach(Predicate pred in _apredToCombine) {
        if(pred(obj)) return true;
      }

      return false;
    }
    
    /// <summary>
    /// Every predicate runs, and the result is true when an odd number of them return true; for
    /// example true, true, false gives false.
    /// </summary>
    protected bool Xor(object obj) {
      bool blnResult = false;
      foreach(Predicate pred in _apredToCombine) {
        blnResult = (pred(obj) != blnResult);
      }

      return blnResult;
    }
    
    protected bool Not(object obj) {
      // This check runs on each call, not when the delegate is built.
      if(_apredToCombine.Length != 1)
        throw new Exception("Not kann nur auf genau ein Prädikat angewendet werden");
      
      return !_apredToCombine[0](obj);
    }
  }
}
