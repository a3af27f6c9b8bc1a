/*
 * Assembles inspection-direction conditions from three lazily resolved factories: comparable,
 * inspection direction and boolean. Its composite conditions take the manhole connection state,
 * top and bottom, at build time. Those flags are baked into the returned conditions, which then
 * test only the direction value. The "opposite" variant reuses the "only at end" composite and
 * wraps it in a direction-inverting decorator.
 */
using System.Collections.Generic;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.Rule.Condition;
using MIRAVEL.Common.Interface.Rule.Condition.Comparable;
using MIRAVEL.Common.Interface.Rule.Condition.InspectionDirection;

namespace MIRAVEL.Common.Rule.Condition.InspectionDirection
{
	public class ConditionInspectionDirectionBuilder : IConditionInspectionDirectionBuilder
	{
		private IComparableConditionFactory m_ComparableConditionFactory;

		private IComparableConditionFactory ComparableConditionFactory
		{
			get
			{
				if (m_ComparableConditionFactory == null)
				{
					m_ComparableConditionFactory = ContainerProvider.Container.GetInstance<IComparableConditionFactory>();
				}

				return m_ComparableConditionFactory;
			}
		}

		private IConditionInspectionDirectionFactory m_ConditionInspectionDirectionFactory;

		private IConditionInspectionDirectionFactory ConditionInspectionDirectionFactory
		{
			get
			{
				if (m_ConditionInspectionDirectionFactory == null)
				{
					m_ConditionInspectionDirectionFactory = ContainerProvider.Container.GetInstance<IConditionInspectionDirectionFactory>();
				}

				return m_ConditionInspectionDirectionFactory;
			}
		}

		private IBooleanConditionFactory m_BooleanConditionFactory;

		private IBooleanConditionFactory BooleanConditionFactory
		{
			get
			{
				if (m_BooleanConditionFactory == null)
				{
					m_BooleanConditionFactory = ContainerProvider.Container.GetInstance<IBooleanConditionFactory>();
				}

				return m_BooleanConditionFactory;
			}
		}

		/// <summary>
		/// Equality is delegated to the comparable condition factory, using the given direction as
		/// the fixed reference value.
		/// </summary>
		public ICondition<EInspectionDirection> CreateIsEqual(EInspectionDirection aInspectionDirection)
		{
			return ComparableConditionFactory.CreateEqual(aInspectionDirection);
		}

		/// <summary>
		/// Validity is defined by IsValidInspectionDirection, which accepts only ECSTRKA_NachOben
		/// and ECSTRKA_NachUnten.
		/// </summary>
		public ICondition<EInspectionDirection> CreateIsValid()
		{
			return ConditionInspectionDirectionFactory.CreateIsValid();
		}

		/// <summary>
		/// Only connected at inspection end <br></br>
		/// Connected at inspection end && NOT connected at inspection start
		/// </summary>
		public ICondition<EInspectionDirection> CreateIsOnlyConnetedAtInspectionEnd(bool aIsConnectedAtTop,
			bool aIsConnectedAtBottom)
		{
			// With the shown conditions, ECSTRKA_NachOben reads the bottom flag for the start and
			// the top flag for the end; ECSTRKA_NachUnten reads the opposite flags.
			var inspectionStart = ConditionInspectionDirectionFactory.CreateIsConnectedAtInspectionStart(aIsConnectedAtTop,
				aIsConnectedAtBottom);
			var inspectionEnd = ConditionInspectionDirectionFactory.CreateIsConnectedAtInspectionEnd(aIsConnectedAtTop,
				aIsConnectedAtBottom);

			// Example: top=true and bottom=false with ECSTRKA_NachOben gives end=true and
			// start=false, so the result is true. With ECSTRKA_NachUnten, end is false, so the
			// result is false. Any other direction makes both checks false, so the result is
			// false.
			var inspectionStartNegated = BooleanConditionFactory.CreateNot(inspectionStart);

			return BooleanConditionFactory.CreateAnd(new List<ICondition<EInspectionDirection>>
			{
				inspectionEnd,
				inspectionStartNegated
			});
		}

		/// <summary>
		/// Only connected at opposite inspection end <br></br>
		/// Connected at inspection start && NOT connected at inspection end
		/// </summary>
		public ICondition<EInspectionDirection> CreateIsOnlyConnetedAtOppositeInspectionEnd(bool aIsConnectedAtTop,
			bool aIsConnectedAtBottom)
		{
			// Builds the same end-and-not-start composite with identical flags. Only the direction
			// it is evaluated on changes.
			var condition = CreateIsOnlyConnetedAtInspectionEnd(aIsConnectedAtTop, aIsConnectedAtBottom);
			// This does not negate the result. The decorator evaluates the composite on
			// InspectionDirectionHelper.Invert(x) instead of x.
			return ConditionInspectionDirectionFactory.CreateInverted(condition);
		}
	}
}
