namespace MIRAVEL.Common.Interface
{
    /// <summary>
    /// Provides a possibility to detect, and to decide what to do
    /// with (basically) changed configurations.
    /// </summary>
    /// <remarks>
    /// The Constant 'NoChanges' yields a possibility
    /// to make a change-accepting decision-call in a visually clear way. like
    /// 'if(X.State.Equals(CHANGED))->do something'
    /// </remarks>
    public enum EConfigEditState
    {
        /// <summary>
        /// The add
        /// </summary>
        Add = 0,
        /// <summary>
        /// The change
        /// </summary>
        Change = 1,
        /// <summary>
        /// The delete
        /// </summary>
		Delete = 2,
		/// <summary>
		/// The no changes
		/// </summary>
		NoChanges = 3,
		CfgState_Changed, CfgState_New, Supplement, ReadSupplement, ReadChange
	}
}
