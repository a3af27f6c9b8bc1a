/*
* Native pool elements of the LWShell settings tree, as CGCPoolEl links them (by pointer).
*/
unsafe struct CTUlist
{
	/// <summary>
	/// m_pHead is the first node, and null when the list is empty. The walk in fn ends at a null
	/// m_pNext, so the last node must hold null there.
	/// </summary>
	public CTUnode*             m_pHead;
	public int                  m_dwCount;
}

unsafe struct CTUnode
{
	public CTUnode*             m_pNext;
	public void*                m_pData;
}

unsafe struct LWShell_Enum_Value
{
	public char*                m_pName;
}

unsafe struct LWShell_Profile
{
	public char*                m_pName;
	public int                  m_bExpanded;
	public CTUlist*             m_pComponents;
	public CTUlist*             m_pVariants;        /* LWShell_Enum_Value */
	public int                  m_dwSelected;
}

unsafe struct LWShell_Component
{
	public char*                m_pName;
	public int                  m_bExpanded;
	public int                  m_bActive;
}

unsafe struct LWShell_Parameter
{
	public char*                m_pName;
	public char*                m_pText;
	public int                  m_lValue;           /* value, or selected index of an enum */
	public int                  m_lMin;
	public int                  m_lMax;
	public int                  m_lDefault;
	public int                  m_bGreyed;
	public int                  m_bLocked;
	public CTUlist*             m_pEnumValues;      /* LWShell_Enum_Value */
}

/*
* Accessors of the native pool elements
*/
unsafe static class Module1
{
	/* Lists: a null position gives the first one, a null result ends the walk */
	public static void* fn(CTUlist* i_pList, void* i_pPos) { return null == i_pPos ? (void*)i_pList->m_pHead : ((CTUnode*)i_pPos)->m_pNext; }
	/// <summary>
	/// Ignores the list. i_pPos must be a non-null node that fn returned.
	/// </summary>
	public static void* fo(CTUlist* i_pList, void* i_pPos) { return ((CTUnode*)i_pPos)->m_pData; }
	/// <summary>
	/// Returns the stored count. The count is not checked against the nodes.
	/// </summary>
	public static int fp(CTUlist* i_pList) { return i_pList->m_dwCount; }
	public static char* fh(LWShell_Enum_Value* i_pValue) { return i_pValue->m_pName; }

	/* Profile */
	public static char* fi(LWShell_Profile* i_pProfile) { return i_pProfile->m_pName; }
	public static CTUlist* fl(LWShell_Profile* i_pProfile) { return i_pProfile->m_pComponents; }
	public static int fm(LWShell_Profile* i_pProfile) { return i_pProfile->m_bExpanded; }
	public static CTUlist* fj(LWShell_Profile* i_pProfile) { return i_pProfile->m_pVariants; }
	public static int fk(LWShell_Profile* i_pProfile) { return i_pProfile->m_dwSelected; }

	/* Component */
	public static char* eu(LWShell_Component* i_pComponent) { return i_pComponent->m_pName; }
	public static int ev(LWShell_Component* i_pComponent) { return i_pComponent->m_bExpanded; }
	public static int ew(LWShell_Component* i_pComponent) { return i_pComponent->m_bActive; }

	/* Parameter */
	public static char* ex(LWShell_Parameter* i_pParameter) { return i_pParameter->m_pName; }
	public static char* fc(LWShell_Parameter* i_pParameter) { return i_pParameter->m_pText; }
	public static int fd(LWShell_Parameter* i_pParameter) { return i_pParameter->m_lValue; }
	/// <summary>
	/// Reads the same field as fd.
	/// </summary>
	public static int ey(LWShell_Parameter* i_pParameter) { return i_pParameter->m_lValue; }
	public static int fa(LWShell_Parameter* i_pParameter) { return i_pParameter->m_lMin; }
	public static int ez(LWShell_Parameter* i_pParameter) { return i_pParameter->m_lMax; }
	public static int fb(LWShell_Parameter* i_pParameter) { return i_pParameter->m_lDefault; }
	public static int ff(LWShell_Parameter* i_pParameter) { return i_pParameter->m_bGreyed; }
	public static int fg(LWShell_Parameter* i_pParameter) { return i_pParameter->m_bLocked; }
	public static CTUlist* fe(LWShell_Parameter* i_pParameter) { return i_pParameter->m_pEnumValues; }

	/* Name of the enum value at i_lIndex, null when there is none */
	public static char* fc(LWShell_Parameter* i_pParameter, int i_lIndex)
	{
		// A null list or a negative index gives null before any walk starts.
		CTUlist* l_pList = i_pParameter->m_pEnumValues;
		if (null == l_pList || 0 > i_lIndex)
			return null;
		void* l_pPos = fn(l_pList, null);
		// Index 0 is the first value. An index past the end gives null: with three values, index 3
		// walks off the list.
		for (int i = 0; i < i_lIndex && null != l_pPos; i++)
			l_pPos = fn(l_pList, l_pPos);
		return null == l_pPos ? null : fh((LWShell_Enum_Value*)fo(l_pList, l_pPos));
	}
}
