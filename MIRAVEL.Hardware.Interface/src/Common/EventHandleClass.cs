using System;

namespace MIRAVEL.Hardware.Interface.Common
{
#if false // second copy: these delegates are declared in DataChangedDelegates.cs and ICommonHardware.cs
    #region EventItems & Handler
    /// <summary>
    /// handler for OnDoubleDataChanged
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="aDoubleDataChangedEventItem"></param>
    public delegate void DoubleDataChangedEventHandler(object sender, double aDoubleDataChangedEventItem);

    /// <summary>
    /// handler for OnStringDataChanged
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="aStringDataChangedEventItem"></param>
    public delegate void StringDataChangedEventHandler(object sender, string aStringDataChangedEventItem);

    /// <summary>
    /// handler for OnEnumDataChanged
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="aEnumDataChangedEventItem"></param>
    public delegate void EnumDataChangedEventHandler<TEnum>(object sender, TEnum aEnumDataChangedEventItem);

    /// <summary>
    /// handler for OnDecimalDataChanged
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="aDecimalDataChangedEventItem"></param>
    public delegate void DecimalDataChangedEventHandler(object sender, decimal aDecimalDataChangedEventItem);

    /// <summary>
    /// handler for OnIntDataChanged
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="aIntDataChangedEventItem"></param>
    public delegate void IntDataChangedEventHandler(object sender, int aIntDataChangedEventItem);

    /// <summary>
    /// handler for OnUintDataChanged
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="aUintDataChangedEventItem"></param>
    public delegate void UintDataChangedEventHandler(object sender, uint aUintDataChangedEventItem);

    /// <summary>
    /// Same pattern as the other data-changed delegates, but it has no XML summary of its own.
    /// </summary>
    public delegate void BoolDataChangedEventHandler(object sender, bool aBoolDataChangedEventHandler);

    #endregion
#endif

    /// <summary>
    /// handle central the events like BoolDataChange
    /// </summary>
    public static class EventHandleClass
    {
        /// <summary>
        /// Double changes smaller than 0.000001 are treated as no change, so sensor jitter below
        /// this does not raise events.
        /// </summary>
        private const double DOUBLE_EPSILON = 0.000001d;
        /// <summary>
        /// Static readonly because a decimal literal cannot be a const of this form here; same
        /// threshold as the double check.
        /// </summary>
        private static readonly decimal DECIMAL_EPSILON = 0.000001M;

        /// <summary>
        /// fire BoolDataChangedEventHandler
        /// if Value is not the same as the lastValue
        /// </summary>
        /// <param name="aSender"></param>
        /// <param name="aValue"></param>
        /// <param name="aLastValue"></param>
        /// <param name="aOnBoolDataChangedEventHandler"></param>
        public static void RaiseBoolEventWhenValueChanged(object aSender, bool aValue,
            ref bool aLastValue, BoolDataChangedEventHandler aOnBoolDataChangedEventHandler)
        {
            // check if BoolValue has changed
            // => raise the event Changed
            if (aValue != aLastValue)
            {
                // The cached value is updated before the handler runs, so a handler that reads the
                // cached field already sees the new value.
                aLastValue = aValue;

                if (aOnBoolDataChangedEventHandler != null)
                {
                    aOnBoolDataChangedEventHandler(aSender, aValue);
                }
            }
        }

        /// <summary>
        /// fire DoubleDataChangedEventHandler
        /// if Value is not the same as the lastValue
        /// </summary>
        /// <param name="aSender"></param>
        /// <param name="aValue"></param>
        /// <param name="aLastValue"></param>
        /// <param name="aOnDoubleDataChangedEventHandler"></param>
        public static void RaiseDoubleEventWhenValueChanged(object aSender, double aValue,
            ref double aLastValue, DoubleDataChangedEventHandler aOnDoubleDataChangedEventHandler)
        {
            // check if doubleValue has changed
            if (Math.Abs(aValue - aLastValue) < DOUBLE_EPSILON)
            {
                // Because the last value only moves when a change is raised, slow drift of under
                // 0.000001 per call never fires; for example 1.0000004 then 1.0000008 against 1.0
                // raise nothing until the gap reaches the threshold.
                return;
            }

            // Stored only when the gap reaches the threshold: last 2.0, new 2.0000005 keeps 2.0;
            // new 2.000002 stores and raises.
            aLastValue = aValue;

            // A null handler still updates the cached value, so a change that happens while no one
            // listens is not reported later.
            if (aOnDoubleDataChangedEventHandler != null)
            {
                aOnDoubleDataChangedEventHandler(aSender, aValue);
            }
        }

        /// <summary>
        /// fire DecimalDataChangedEventHandler
        /// if Value is not the same as the lastValue
        /// </summary>
        /// <param name="aSender"></param>
        /// <param name="aValue"></param>
        /// <param name="aLastValue"></param>
        /// <param name="aOnDecimalDataChangedEventHandler"></param>
        public static void RaiseDecimalEventWhenValueChanged(object aSender, decimal aValue,
            ref decimal aLastValue, DecimalDataChangedEventHandler aOnDecimalDataChangedEventHandler)
        {
            // check if DecimalValue has changed
            if (Math.Abs(aValue - aLastValue) < DECIMAL_EPSILON)
            {
                return;
            }

            aLastValue = aValue;

            if (aOnDecimalDataChangedEventHandler != null)
            {
                aOnDecimalDataChangedEventHandler(aSender, aValue);
            }
        }

        /// <summary>
        /// fire IntDataChangedEventHandler
        /// if Value is not the same as the lastValue
        /// </summary>
        /// <param name="aSender"></param>
        /// <param name="aValue"></param>
        /// <param name="aLastValue"></param>
        /// <param name="aOnIntDataChangedEventHandler"></param>
        public static void RaiseIntEventWhenValueChanged(object aSender, int aValue,
            ref int aLastValue, IntDataChangedEventHandler aOnIntDataChangedEventHandler)
        {
            // check if IntValue has changed
            if (aValue != aLastValue)
            {
                aLastValue = aValue;

                // raise the event Changed
                if (aOnIntDataChangedEventHandler != null)
                {
                    aOnIntDataChangedEventHandler(aSender, aValue);
                }
            }
        }

        /// <summary>
        /// fire UintDataChangedEventHandler
        /// if Value is not the same as the lastValue
        /// </summary>
        /// <param name="aSender"></param>
        /// <param name="aValue"></param>
        /// <param name="aLastValue"></param>
        /// <param name="aOnUintDataChangedEventHandler"></param>
        public static void RaiseUintEventWhenValueChanged(object aSender, uint aValue,
            ref uint aLastValue, UintDataChangedEventHandler aOnUintDataChangedEventHandler)
        {
            // check if UintValue has changed
            if (aValue != aLastValue)
            {
                aLastValue = aValue;

                // raise the event Changed
                if (aOnUintDataChangedEventHandler != null)
                {
                    aOnUintDataChangedEventHandler(aSender, aValue);
                }
            }
        }

        /// <summary>
        /// fire EnumDataChangedEventHandler
        /// if Value is not the same as the lastValue
        /// </summary>
        /// <typeparam name="TEnum">Enum which should be raised</typeparam>
        /// <param name="aSender"></param>
        /// <param name="aValue"></param>
        /// <param name="aLastValue"></param>
        /// <param name="aOnEnumDataChangedEventHandler"></param>
        public static void RaiseEnumEventWhenValueChanged<TEnum>(object aSender, TEnum aValue,
            ref TEnum aLastValue, EnumDataChangedEventHandler<TEnum> aOnEnumDataChangedEventHandler)
        {
            //check if Enum changed
            if (!Equals(aValue, aLastValue))
            {
                // As with the other helpers, the caller's field is written through ref before the
                // handler is invoked.
                aLastValue = aValue;

                //raise the event Changed
                if (aOnEnumDataChangedEventHandler != null)
                {
                    aOnEnumDataChangedEventHandler(aSender, aValue);
                }
            }
        }
    }
}
