/*
* Native pool elements of the LWShell settings tree, as CGCPoolEl links them (by pointer).
*/
unsafe struct CTUlist
{
	/// <summary>
	/// First node of the singly linked chain; null when the list is empty.
	/// </summary>
	public CTUnode*             m_pHead;
	/// <summary>
	/// Count kept beside the chain; ListCount returns it without walking the nodes.
	/// </summary>
	public int                  m_dwCount;
}

unsafe struct CTUnode
{
	/// <summary>
	/// Null on the last node, which is where NextPosition ends a walk.
	/// </summary>
	public CTUnode*             m_pNext;
	/// <summary>
	/// Untyped element; the reader casts it to the type the list holds, for example
	/// LWShell_Enum_Value for variant and enum lists.
	/// </summary>
	public void*                m_pData;
}

unsafe struct LWShell_Enum_Value
{
	public char*                m_pName;
}

unsafe struct LWShell_Profile
{
	public char*                m_pName;
	/// <summary>
	/// Flag stored as an int; the accessors return it as is, so callers test it against zero.
	/// </summary>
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
	/// <summary>
	/// ParameterValue and ParameterSelectedIndex both read this one field.
	/// </summary>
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
unsafe static class LWShellPool
{
	/* Lists: a null position gives the first one, a null result ends the walk */
	public static void* NextPosition(CTUlist* i_pList, void* i_pPos) { return null == i_pPos ? (void*)i_pList->m_pHead : ((CTUnode*)i_pPos)->m_pNext; }
	/// <summary>
	/// The list argument is not used, because the position alone leads to the node. i_pPos must be
	/// a non-null position obtained from NextPosition.
	/// </summary>
	public static void* DataAt(CTUlist* i_pList, void* i_pPos) { return ((CTUnode*)i_pPos)->m_pData; }
	public static int ListCount(CTUlist* i_pList) { return i_pList->m_dwCount; }
	public static char* EnumValueName(LWShell_Enum_Value* i_pValue) { return i_pValue->m_pName; }

	/* Profile */
	public static char* ProfileName(LWShell_Profile* i_pProfile) { return i_pProfile->m_pName; }
	public static CTUlist* ProfileComponents(LWShell_Profile* i_pProfile) { return i_pProfile->m_pComponents; }
	public static int ProfileExpanded(LWShell_Profile* i_pProfile) { return i_pProfile->m_bExpanded; }
	public static CTUlist* ProfileVariants(LWShell_Profile* i_pProfile) { return i_pProfile->m_pVariants; }
	public static int ProfileSelectedIndex(LWShell_Profile* i_pProfile) { return i_pProfile->m_dwSelected; }

	/* Component */
	public static char* ComponentName(LWShell_Component* i_pComponent) { return i_pComponent->m_pName; }
	public static int ComponentExpanded(LWShell_Component* i_pComponent) { return i_pComponent->m_bExpanded; }
	public static int ComponentActive(LWShell_Component* i_pComponent) { return i_pComponent->m_bActive; }

	/* Parameter */
	public static char* ParameterName(LWShell_Parameter* i_pParameter) { return i_pParameter->m_pName; }
	public static char* ParameterText(LWShell_Parameter* i_pParameter) { return i_pParameter->m_pText; }
	public static int ParameterValue(LWShell_Parameter* i_pParameter) { return i_pParameter->m_lValue; }
	/// <summary>
	/// Reads the same m_lValue as ParameterValue; for an enum parameter, that value is the selected
	/// index.
	/// </summary>
	public static int ParameterSelectedIndex(LWShell_Parameter* i_pParameter) { return i_pParameter->m_lValue; }
	public static int ParameterMin(LWShell_Parameter* i_pParameter) { return i_pParameter->m_lMin; }
	public static int ParameterMax(LWShell_Parameter* i_pParameter) { return i_pParameter->m_lMax; }
	public static int ParameterDefault(LWShell_Parameter* i_pParameter) { return i_pParameter->m_lDefault; }
	public static int ParameterGreyed(LWShell_Parameter* i_pParameter) { return i_pParameter->m_bGreyed; }
	public static int ParameterLocked(LWShell_Parameter* i_pParameter) { return i_pParameter->m_bLocked; }
	public static CTUlist* ParameterEnumValues(LWShell_Parameter* i_pParameter) { return i_pParameter->m_pEnumValues; }

	/* Name of the enum value at i_lIndex, null when there is none */
	public static char* ParameterEnumValueName(LWShell_Parameter* i_pParameter, int i_lIndex)
	{
		CTUlist* l_pList = i_pParameter->m_pEnumValues;
		// A parameter without enum values, or a negative index, has no name to return.
		if (null == l_pList || 0 > i_lIndex)
			return null;
		// Walks from the head, taking i_lIndex steps, and stops early when the chain ends. For
		// example, index 2 advances twice to reach the third node, while a two-node list runs out
		// and returns null.
		void* l_pPos = NextPosition(l_pList, null);
		for (int i = 0; i < i_lIndex && null != l_pPos; i++)
			l_pPos = NextPosition(l_pList, l_pPos);
		return null == l_pPos ? null : EnumValueName((LWShell_Enum_Value*)DataAt(l_pList, l_pPos));
	}
}
