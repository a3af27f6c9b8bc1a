/*
 * Implements one reusable row of a settings panel that can show a profile, a component or a typed
 * parameter held in native LWShell structures. The constructor builds a fixed set of Windows Forms
 * controls for one element kind and parks them off-screen. A FillElement overload then binds a
 * native pointer and event handlers, adds the controls to the parent panel and marks the element
 * taken. DrawElement reads the bound native object through LWShellPool and refreshes text, images,
 * enabled state, list items and tooltips, detaching the change handler while it writes values.
 * ClearElement undoes the binding, removes the controls from the panel and marks the element free
 * again, so the same object can be filled for another item, while ChangeSize rescales height and
 * font at any time.
 */
using System;
using Profile;
using System.Windows.Forms;
using System.Drawing;
/*
* Pool Element class
*/
class CGCPoolEl
{
	/// <summary>
	/// Caption label created for every kind; it carries the kind's ImageList image and, for
	/// profiles and components, the click handler.
	/// </summary>
	private Label               m_pLabel;
	/// <summary>
	/// Editor for the value: a CheckBox for PARAMETER_BOOL, a TextBox for PARAMETER_LONG and
	/// PARAMETER_TEXT, a ComboBox for PROFILE and PARAMETER_ENUM, and null for COMPONENT or any
	/// other kind.
	/// </summary>
	private Control             m_pControl;
	/// <summary>
	/// Plain label drawn behind the editor area; created for every kind except COMPONENT, so it
	/// stays null there.
	/// </summary>
	private Label               m_pControlBackGround;
	private eGCPoolElType       m_eType;
	private uint                m_dwOffset;
	private Panel               m_pParent;
	/// <summary>
	/// 1 while the element is free to be filled, 0 once a FillElement overload has bound it;
	/// ClearElement sets it back to 1.
	/// </summary>
	private int                 m_bAvailable;
	private uint                m_dwIndex;
	private uint                m_dwHeight;
	/// <summary>
	/// The handlers passed to FillElement are kept in these fields because ClearElement and
	/// DrawElement need the same delegate instances to detach them with -=.
	/// </summary>
	private EventHandler        m_pEvent;
	private KeyEventHandler     m_pKeyEvent;
	private EventHandler        m_pEnterEvent;
	private EventHandler        m_pClickEvent;
	private MouseEventHandler   m_pMouseHandler;
	private ToolTip             m_pToolTip;
	/// <summary>
	/// Native link to the bound item; a FillElement overload sets only the pointer matching the
	/// element kind, ClearElement zeroes all three, and DrawElement does nothing while all are
	/// zero.
	/// </summary>
	unsafe private LWShell_Profile*              m_pProfileLink;
	unsafe private LWShell_Component*           m_pComponentLink;
	unsafe private LWShell_Parameter*             m_pParameterLink;
	private ImageList                           m_pImageList;
	/// <summary>
	/// Run of spaces put in front of label text so the text starts to the right of the image; the
	/// initial value is replaced by ChangeSize during construction.
	/// </summary>
	private string m_pLabelTextOffset;

	/***************************************************************************/
	public unsafe CGCPoolEl(eGCPoolElType i_eType,uint i_dwGlobalIDX,Panel i_pParent,ToolTip i_pToolTip,ImageList i_pImageList,uint i_dwHeight,float i_fFontSize)
	{
		// Builds the controls for one element kind but does not add them to the panel;
		// i_dwGlobalIDX only feeds the control names and GetIndex.
		m_pLabel= null;
		m_pControl= null;
		m_pControlBackGround=null;
		m_eType=i_eType;
		m_pParent= i_pParent;
		m_bAvailable=1;
		m_dwIndex=i_dwGlobalIDX;
		m_dwHeight= i_dwHeight;
		m_pEvent= null;
		m_pKeyEvent=null;
		m_pClickEvent=null;
		m_pMouseHandler= null;
		m_pToolTip=i_pToolTip;
		m_pProfileLink=(LWShell_Profile*)0;
		m_pComponentLink=(LWShell_Component*)0;
		m_pParameterLink=(LWShell_Parameter*)0;
		m_pImageList=i_pImageList;
		m_pLabelTextOffset="      ";



		/* Label */
		m_pLabel=new Label();
		if(null!=m_pLabel)
		{
			// Left and Right anchors make the label stretch with the panel width, while the editor
			// and background anchor only Right and Top and keep their 180-pixel width.
			m_pLabel.Anchor=AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
			m_pLabel.BorderStyle=BorderStyle.None;
			m_pLabel.AutoSize=false;
			m_pLabel.ImageAlign=ContentAlignment.MiddleLeft;
			m_pLabel.ImageList=m_pImageList;
			
			// Profiles and components get a bold caption on slightly different greys; parameters
			// use a regular font.
			if(eGCPoolElType.PROFILE==i_eType)
			{
				m_pLabel.Font=new Font("Tahoma",i_fFontSize,FontStyle.Bold, GraphicsUnit.Point,((byte)(0)));
				m_pLabel.ForeColor=Color.DarkBlue;
				m_pLabel.BackColor=Color.FromArgb(225,225,225);
			}
			else if(eGCPoolElType.COMPONENT==i_eType)
			{
				m_pLabel.Font=new Font("Tahoma",i_fFontSize,FontStyle.Bold, GraphicsUnit.Point,((byte)(0)));
				m_pLabel.ForeColor=Color.Black;
				m_pLabel.BackColor=Color.FromArgb(215,215,215);
			}
			else
			{
				m_pLabel.Font=new Font("Tahoma",i_fFontSize,FontStyle.Regular, GraphicsUnit.Point,((byte)(0)));
				m_pLabel.ForeColor=Color.Black;
				m_pLabel.BackColor=Color.FromArgb(230,230,230);
			}
			// Every control starts at y = -1000, above the panel's visible area, and ClearElement
			// moves it back there.
			m_pLabel.Location=new Point(0,-1000);
			m_pLabel.Name="lbl_SettingsForm_Label_"+Convert.ToString(i_dwGlobalIDX);
			m_pLabel.Size=new Size(100,(int)m_dwHeight);
			m_pLabel.TabStop=false;
			m_pLabel.Text="Raw Label";
			m_pLabel.AutoEllipsis=true;
			m_pLabel.TextAlign=ContentAlignment.MiddleLeft;
		}
		
		/* Background for Controls (All Controls but Components) */
		if( eGCPoolElType.COMPONENT!=i_eType )
		{
			m_pControlBackGround = new Label();
			if( null != m_pControlBackGround )
			{
				m_pControlBackGround.Anchor= AnchorStyles.Right | AnchorStyles.Top;
				m_pControlBackGround.BorderStyle=BorderStyle.None;

				if(eGCPoolElType.PROFILE==i_eType)
					m_pControlBackGround.BackColor=Color.FromArgb(225,225,225);
				else
					m_pControlBackGround.BackColor=Color.FromArgb(230,230,230);

				m_pControlBackGround.AutoSize=false;
				m_pControlBackGround.Location=new Point(0,-1000);
				m_pControlBackGround.Name="lbl_SettingsForm_Control_BackGround"+Convert.ToString(i_dwGlobalIDX);
				m_pControlBackGround.Size=new Size(180,(int)m_dwHeight);
				m_pControlBackGround.TabStop=false;
				m_pControlBackGround.Text="";
			}
		}
		
		/* Control */
		if( (eGCPoolElType.PROFILE != i_eType)  && (eGCPoolElType.PARAMETER_ENUM != i_eType) ) 
		{
			// Kinds reaching here are neither PROFILE nor PARAMETER_ENUM; only PARAMETER_BOOL gets
			// a control in this inner branch, so COMPONENT leaves m_pControl null.
			if( (eGCPoolElType.PARAMETER_LONG != i_eType) && (eGCPoolElType.PARAMETER_TEXT != i_eType) ) 
			{
				if( eGCPoolElType.PARAMETER_BOOL == i_eType) 
				{
					CheckBox l_pCheckBox = new CheckBox();
					if( null != l_pCheckBox ) 
					{
						// Shown as a flat button whose state comes from image 6 or 7 of the shared
						// ImageList rather than a tick box; every FlatAppearance colour equals the
						// back colour so hover and press show no change.
						l_pCheckBox.Appearance=Appearance.Button;
						l_pCheckBox.AutoSize= false;
						l_pCheckBox.BackColor= Color.FromArgb(230,230,230);
						l_pCheckBox.CheckAlign= ContentAlignment.MiddleCenter;
						l_pCheckBox.FlatAppearance.BorderColor= Color.FromArgb(230,230,230);
						l_pCheckBox.FlatAppearance.CheckedBackColor= Color.FromArgb(230,230,230);
						l_pCheckBox.FlatAppearance.MouseDownBackColor= Color.FromArgb(230,230,230);
						l_pCheckBox.FlatAppearance.MouseOverBackColor= Color.FromArgb(230,230,230);
						l_pCheckBox.FlatStyle= FlatStyle.Flat;
						l_pCheckBox.ForeColor= Color.Black;
						l_pCheckBox.Location= new Point(0,-1000);
						l_pCheckBox.Name= "cbx_SettingsForm_Bool_"+Convert.ToString(i_dwGlobalIDX);
						l_pCheckBox.Size= new Size(180,(int)m_dwHeight);
						l_pCheckBox.TextAlign= ContentAlignment.MiddleCenter;
						l_pCheckBox.UseVisualStyleBackColor= false;
						l_pCheckBox.ImageList=m_pImageList;
						l_pCheckBox.ImageIndex=6;
						l_pCheckBox.Anchor=AnchorStyles.Right | AnchorStyles.Top;
						l_pCheckBox.Font=new Font("Tahoma",i_fFontSize,FontStyle.Regular, GraphicsUnit.Point,((byte)(0)));
					}
				    m_pControl= l_pCheckBox; 
				}
			}
			else
			{
				TextBox l_pTextBox= new TextBox();
				if( null != l_pTextBox ) 
				{
					l_pTextBox.Anchor= AnchorStyles.Right | AnchorStyles.Top;
					l_pTextBox.AutoSize= false;
					l_pTextBox.BorderStyle=BorderStyle.None;
					l_pTextBox.Font=new Font("Tahoma",i_fFontSize,FontStyle.Regular, GraphicsUnit.Point,((byte)(0)));
					l_pTextBox.Location= new Point(0,-1000);
					l_pTextBox.BackColor= Color.FromArgb(230,230,230);
					// Numbers are centred; text values keep the default left alignment.
					if(eGCPoolElType.PARAMETER_LONG==i_eType)
					{
						l_pTextBox.TextAlign=HorizontalAlignment.Center;
					}
					l_pTextBox.Name= "nbx_SettingsForm_Parameter_" + Convert.ToString(i_dwGlobalIDX);
					l_pTextBox.Size= new Size(180,(int)m_dwHeight);
				}
				m_pControl= l_pTextBox; 
			}
		}
		else
		{
			// PROFILE and PARAMETER_ENUM both use a drop-down list, which only allows picking
			// listed items, not typing.
			ComboBox l_pComboBox = new ComboBox();
			if( null != l_pComboBox) 
			{
				l_pComboBox.Anchor=AnchorStyles.Right | AnchorStyles.Top;
				l_pComboBox.AutoSize= false;
				l_pComboBox.BackColor= System.Drawing.SystemColors.Window;
				l_pComboBox.DropDownStyle= ComboBoxStyle.DropDownList;
				l_pComboBox.FlatStyle= FlatStyle.Flat;
				l_pComboBox.Font=new Font("Tahoma",i_fFontSize,FontStyle.Regular, GraphicsUnit.Point,((byte)(0)));
				l_pComboBox.ForeColor= System.Drawing.SystemColors.WindowFrame;
				l_pComboBox.FormattingEnabled=true;
				l_pComboBox.Location= new Point(0,-1000);
				l_pComboBox.Name= "ddl_SettingsForm_Enum_"+Convert.ToString(i_dwGlobalIDX);
				l_pComboBox.Size= new Size(180,(int)m_dwHeight);
				
				if(eGCPoolElType.PROFILE==i_eType)
					l_pComboBox.BackColor= Color.FromArgb(225,225,225);
				else
					l_pComboBox.BackColor= Color.FromArgb(230,230,230);
			}
			
			m_pControl= l_pComboBox;
		}

		// Applies the real height and font and computes m_pLabelTextOffset, replacing the
		// six-space default set above.
		ChangeSize(i_dwHeight, i_fFontSize);
		
		/* Set Tag to Elements */
		if(null!=m_pLabel)
		{
			// Tag lets a shared event handler get back from the sender control to this element.
			m_pLabel.Tag=this;
		}
		if(null!=m_pControl)
		{
			m_pControl.Tag=this;
		}
	}

	/***************************************************************************/
	public void ChangeSize(uint i_dwHeight, float i_fFontSize)
	{
		// Only heights and font sizes change; widths, font names and styles are kept, and new Font
		// objects are created because a Font's properties are read-only.
		m_dwHeight= i_dwHeight;
		
		if(null != m_pControl)
		{
			Size l_pControlSize= m_pControl.Size;
			m_pControl.Size= new Size(l_pControlSize.Width,(int)m_dwHeight);
			m_pControl.Font= new Font(m_pControl.Font.Name,i_fFontSize,m_pControl.Font.Style);
		}
		if(null != m_pLabel)
		{
			Size l_pLabelSize= m_pLabel.Size;
			m_pLabel.Size= new Size(l_pLabelSize.Width,(int)m_dwHeight);
			m_pLabel.Font= new Font(m_pLabel.Font.Name,i_fFontSize, m_pLabel.Font.Style);
			
			m_pLabelTextOffset = "";
			Size l_pTemp;
			int l_dwWidth;
			// The prefix grows one space at a time until it measures more than 26 pixels wider
			// than the empty string in the current font; if each space added 5 pixels, the loop
			// would stop at 6 spaces, 30 being the first difference above 26. The do-while always
			// adds at least one space.
			l_pTemp = TextRenderer.MeasureText( m_pLabelTextOffset, m_pLabel.Font);
			l_dwWidth = l_pTemp.Width;
			do
			{		
				m_pLabelTextOffset =m_pLabelTextOffset + " ";
				l_pTemp=System.Windows.Forms.TextRenderer.MeasureText(m_pLabelTextOffset, m_pLabel.Font);
			} 
			while( (l_pTemp.Width - l_dwWidth) <= 26);
		}
		if(null != m_pControlBackGround)
		{
			Size l_pBackgroundSize= m_pControlBackGround.Size;
			m_pControlBackGround.Size= new Size(l_pBackgroundSize.Width,(int)m_dwHeight);
			m_pControlBackGround.Font= new Font(m_pControlBackGround.Font.Name,i_fFontSize, m_pControlBackGround.Font.Style);
		}
	}

	/***************************************************************************/
	public int Available()
	{
		return m_bAvailable;
	}

	/***************************************************************************/
	public eGCPoolElType GetType()
	{
		// Declared without new, this hides object.GetType; only calls through a CGCPoolEl-typed
		// reference return the element kind, while calls through object still return the runtime
		// Type.
		return m_eType;
	}

	/***************************************************************************/
	public uint GetIndex()
	{
		return m_dwIndex;
	}

	/***************************************************************************/
	unsafe public void FillElement(LWShell_Parameter* i_pParameter,EventHandler i_pEvent,KeyEventHandler i_pKeyEvent,EventHandler i_pEnterEvent,MouseEventHandler i_pMouseHandler)
	{
			// Binding happens only when the pointer is non-zero, the main handler is non-null, the
			// element has a label, editor and parent, and its kind is a parameter kind; otherwise
			// nothing changes and Available still returns 1. The key, enter and mouse handlers are
			// not checked, and adding a null delegate to an event has no effect.
			if(0!=(int)i_pParameter && null!=i_pEvent)
			{
				if(null!=m_pControl && null!=m_pParent && null!=m_pLabel)
				{
					if( (eGCPoolElType.PARAMETER_BOOL==m_eType) ||
						(eGCPoolElType.PARAMETER_LONG==m_eType) || 
						(eGCPoolElType.PARAMETER_TEXT==m_eType) || 
						(eGCPoolElType.PARAMETER_ENUM==m_eType) )		
					{

						m_pParameterLink=i_pParameter;

						// TEXT commits on Leave and LONG on LostFocus, both also watching KeyUp;
						// BOOL and ENUM react to their value-change event.
						switch(m_eType)
						{
							case eGCPoolElType.PARAMETER_BOOL:
											m_pEvent=i_pEvent;
											((CheckBox)m_pControl).CheckedChanged += i_pEvent;
											break;
							case eGCPoolElType.PARAMETER_TEXT:
											TextBox l_pTextBoxText=((TextBox)m_pControl);
											m_pKeyEvent=i_pKeyEvent;	l_pTextBoxText.KeyUp+=i_pKeyEvent;
											m_pEvent=i_pEvent;			l_pTextBoxText.Leave+=i_pEvent;
											break;
							case eGCPoolElType.PARAMETER_LONG:
											TextBox l_pTextBoxLong=((TextBox)m_pControl);
											m_pKeyEvent=i_pKeyEvent;	l_pTextBoxLong.KeyUp+=i_pKeyEvent;
											m_pEvent=i_pEvent;			l_pTextBoxLong.LostFocus+=i_pEvent;
											break;
							case eGCPoolElType.PARAMETER_ENUM:
											m_pEvent=i_pEvent;	((ComboBox)m_pControl).SelectedIndexChanged+=i_pEvent;
											break;
						}

						// Enter on the editor and MouseClick on the label are wired for every
						// parameter kind.
						m_pEnterEvent=i_pEnterEvent;	m_pControl.Enter+=i_pEnterEvent;
						m_pMouseHandler=i_pMouseHandler;	m_pLabel.MouseClick+=i_pMouseHandler;
						
						m_bAvailable=0;

						// The Contains checks mean a repeated fill never adds the same control to
						// the panel twice.
						if(null != m_pLabel)
							if(false==m_pParent.Controls.Contains(m_pLabel))
								m_pParent.Controls.Add(m_pLabel);
						
						if(null != m_pControlBackGround)
							if(false==m_pParent.Controls.Contains(m_pControlBackGround))
								m_pParent.Controls.Add(m_pControlBackGround);
						
						if(null != m_pControl)
							if(false==m_pParent.Controls.Contains(m_pControl))
								m_pParent.Controls.Add(m_pControl);
					}
				}
			}
	}

	/***************************************************************************/
	unsafe public void FillElement(LWShell_Component* i_pComponent, EventHandler i_pClickEvent)
	{
			// Components use only the label: the click handler goes on it and it alone is added to
			// the panel, as the constructor made no editor or background for this kind.
			if(0!=(int)i_pComponent && null!=i_pClickEvent)
			{
				Label l_pLabel=m_pLabel;
				if( null != l_pLabel && eGCPoolElType.COMPONENT == m_eType && null!=m_pParent) 
				{
					m_bAvailable= 0;
					m_pComponentLink=i_pComponent;
					m_pClickEvent=i_pClickEvent;	l_pLabel.Click += i_pClickEvent;
					
					if(null != m_pLabel)
						if(false==m_pParent.Controls.Contains(m_pLabel))
							m_pParent.Controls.Add(m_pLabel);
				}
			}
	}
	
	/***************************************************************************/
	unsafe public void FillElement(LWShell_Profile* i_pProfile, EventHandler i_pEvent, EventHandler i_pEnterEvent, EventHandler i_pClickEvent)
	{
			// Needs a non-zero profile pointer plus the change and click handlers; i_pEnterEvent
			// may be null. The editor is cast to ComboBox, which the constructor creates for
			// PROFILE.
			if(0!=(int)i_pProfile && null!=i_pEvent && null!=i_pClickEvent)
			{
				Control l_pControl = m_pControl;
				if( null != l_pControl && eGCPoolElType.PROFILE == m_eType && null!=m_pParent && null!=m_pLabel)
				{
						m_bAvailable= 0;
						m_pProfileLink=i_pProfile;
						ComboBox l_pComboBox=(ComboBox)l_pControl;

						m_pEvent=i_pEvent;			l_pComboBox.SelectedIndexChanged+=i_pEvent;
						m_pEnterEvent=i_pEnterEvent;	l_pComboBox.Enter+=i_pEnterEvent;
						// Unlike parameters, the profile label gets Click rather than MouseClick,
						// so ClearElement removes it through m_pClickEvent.
						m_pClickEvent=i_pClickEvent;	m_pLabel.Click+=i_pClickEvent;

						/* Add Label to this Element */
						if(null != m_pLabel)
							if(false==m_pParent.Controls.Contains(m_pLabel))
								m_pParent.Controls.Add(m_pLabel);
						
						/* Add Background to this Element */
						if(null != m_pControlBackGround)
							if(false==m_pParent.Controls.Contains(m_pControlBackGround))
								m_pParent.Controls.Add(m_pControlBackGround);
						
						/* Add Control to this Element */
						if(null != m_pControl)
							if(false==m_pParent.Controls.Contains(m_pControl))
								m_pParent.Controls.Add(m_pControl);
				}
			}
	}

	/***************************************************************************/
	unsafe public void ClearElement()
	{
		// Runs for any element with an editor and for COMPONENT, which has none; clearing an
		// element that was never filled still resets text, lists and positions, since each detach
		// step first checks its stored handler for null.
		if(null!=m_pControl || eGCPoolElType.COMPONENT==m_eType)
		{
			Label l_pLabel=m_pLabel;
			if(null != l_pLabel)
			{
				m_pProfileLink=(LWShell_Profile*)0;
				m_pComponentLink=(LWShell_Component*)0;
				m_pParameterLink=(LWShell_Parameter*)0;
				l_pLabel.ImageIndex= -1;
				
				/* Unlink Enter Event */
				if(null!=m_pControl && null!=m_pEnterEvent)
				{
					m_pControl.Enter-=m_pEnterEvent;
					m_pEnterEvent= null;
				}
				
				/* Unlink Mouse Event */
				if(null!=m_pLabel && null!=m_pMouseHandler)
				{
					m_pLabel.MouseClick-=m_pMouseHandler;
					m_pMouseHandler= null;
				}

				// Each case detaches the handlers the matching FillElement attached and empties
				// the value shown, so a later fill for another item starts from a blank control.
				switch(m_eType)
				{
					case eGCPoolElType.PROFILE:
												ComboBox l_pProfileControl=(ComboBox)m_pControl;

												l_pProfileControl.Items.Clear();

												/* Unlink Event */
												if(null!=m_pEvent)
												{
													l_pProfileControl.SelectedIndexChanged-= m_pEvent;
													m_pEvent= null;
												}
												
												if(null!=m_pClickEvent)
												{
													m_pLabel.Click-= m_pClickEvent;
													m_pClickEvent= null;
												}

												l_pProfileControl.Items.Clear();
												break;
					case eGCPoolElType.COMPONENT:
						if(null != m_pClickEvent)
						{
							 m_pLabel.Click-= m_pClickEvent;
							 m_pClickEvent=null;
							 
						}
												break;
					case eGCPoolElType.PARAMETER_BOOL:
												if(null!=m_pEvent)
												{
													((CheckBox)m_pControl).CheckedChanged-= m_pEvent;
													m_pEvent= null;
												}
												break;
					case eGCPoolElType.PARAMETER_TEXT:
								TextBox l_pTextBoxText=(TextBox)m_pControl;
								l_pTextBoxText.Text="";
								
								if(null!=m_pKeyEvent)
								{
									l_pTextBoxText.KeyUp-=m_pKeyEvent;
									m_pKeyEvent=null;
								}
								if(null!=m_pEvent)
								{
									l_pTextBoxText.Leave-= m_pEvent;
									m_pEvent= null;
								}
								break;
					case eGCPoolElType.PARAMETER_LONG:
								TextBox l_pTextBoxLong=(TextBox)m_pControl;
								l_pTextBoxLong.Text="";
								
								if(null!=m_pKeyEvent)
								{
									l_pTextBoxLong.KeyUp-=m_pKeyEvent;
									m_pKeyEvent=null;
									
								}
								if(null!=m_pEvent)
								{
									l_pTextBoxLong.LostFocus-=m_pEvent;
									m_pEvent= null;
								}
												break;
					case eGCPoolElType.PARAMETER_ENUM:
								ComboBox l_pEnumComboBox=(ComboBox)m_pControl;

								l_pEnumComboBox.Items.Clear();
								if(null!=m_pEvent)
								{
									l_pEnumComboBox.SelectedIndexChanged-= m_pEvent;
									m_pEvent= null;
								}
												break;
				}
				// Controls are removed from the panel and parked at y = -1000 again, and only then
				// is the element marked free.
				if(null != m_pParent)
				{
					Label l_pControlBackGround= m_pControlBackGround;
					if(null != l_pControlBackGround) 
					{
						m_pParent.Controls.Remove(l_pControlBackGround);
						m_pControlBackGround.Location= new Point(0,-1000);
					}
					
					Control l_pControl= m_pControl;
					if(null != l_pControl) 
					{
						m_pParent.Controls.Remove(l_pControl);
						m_pControl.Location= new Point(0,-1000);
					}
							
					if(null != m_pLabel) 
					{
						m_pLabel.Text="";
						m_pParent.Controls.Remove(m_pLabel);
						m_pLabel.Location= new Point(0,-1000);
					}
					
				}

				m_bAvailable=1;
			}
		}
	}

	/***************************************************************************/
	unsafe public void DrawElement(bool i_bHex)
	{
		// Refreshes nothing unless a link is set, so it is meant to follow a FillElement; i_bHex
		// only affects PARAMETER_LONG.
		if(null!=m_pControl || eGCPoolElType.COMPONENT==m_eType)
		{
			Label l_pLabel=m_pLabel;
			if(null != l_pLabel && (0!=(int)m_pProfileLink || 0!=(int)m_pComponentLink || 0!=(int)m_pParameterLink))
			{
				if(eGCPoolElType.COMPONENT==m_eType)
				{
					// An inactive component is drawn in the InactiveCaption colour.
					if(0==LWShellPool.ComponentActive(m_pComponentLink))
						l_pLabel.ForeColor=System.Drawing.SystemColors.InactiveCaption;
					else
						l_pLabel.ForeColor=Color.Black;
				}
					
				/* Enable / Disable Control */
				if( eGCPoolElType.PARAMETER_TEXT == m_eType  || 
					eGCPoolElType.PARAMETER_LONG == m_eType	 || 
					eGCPoolElType.PARAMETER_BOOL == m_eType	 || 
					eGCPoolElType.PARAMETER_ENUM == m_eType)
				{
					/* Set Color for Label */
					if(0==LWShellPool.ParameterGreyed(m_pParameterLink))
					{
						// Greyed affects only the label colour; the locked flag checked next
						// disables the editor itself.
						l_pLabel.ForeColor = Color.Black;
					}
					else
					{
						l_pLabel.ForeColor = System.Drawing.SystemColors.InactiveCaption;
					}
					

					/* Enable/Disable Control */
					if( 0 == LWShellPool.ParameterLocked(m_pParameterLink))
					{
						m_pControl.Enabled = true;
						m_pControl.ForeColor = Color.Black;
					}
					else
					{
						m_pControl.Enabled = false;
						m_pControl.ForeColor = System.Drawing.SystemColors.InactiveCaption;
					}
				}
				
				// The change handler is detached before values or items are written and attached
				// again at the end, because setting Checked, SelectedIndex or combo items from
				// code raises CheckedChanged or SelectedIndexChanged just as a user change would.
				// The TextBox cases skip this, since their handlers listen to KeyUp, Leave and
				// LostFocus, which setting Text does not raise.
				switch(m_eType)
				{
					case eGCPoolElType.PROFILE:
								ComboBox l_pProfileControl=(ComboBox)m_pControl;
								CTUlist* l_pProfileList= LWShellPool.ProfileComponents(m_pProfileLink);

								m_pLabel.Text=m_pLabelTextOffset;
								if(null!=l_pProfileList && 0!=LWShellPool.ListCount(l_pProfileList))
								{
									// Images 0 and 1 show the collapsed or expanded state and
									// appear only when the profile has components; with no
									// component list or an empty one, ImageIndex -1 shows no
									// image.
									m_pLabel.ImageIndex= (0==LWShellPool.ProfileExpanded(m_pProfileLink))?0:1;
								}
								else
								{
									m_pLabel.ImageIndex= -1;
								}

								m_pLabel.Text +=new string(LWShellPool.ProfileName(m_pProfileLink));


								l_pProfileControl.SelectedIndexChanged-= m_pEvent;
								
								l_pProfileControl.Items.Clear();
								
								
								
								
								CTUlist* l_pProfileChildList= LWShellPool.ProfileVariants(m_pProfileLink);
								// The variant combo is hidden when the profile has no variants;
								// otherwise it is refilled from the list.
								if(null!=l_pProfileChildList && 0!=LWShellPool.ListCount(l_pProfileChildList))
								{
									l_pProfileControl.Visible=true;
									
									void* l_pPos;
									LWShell_Enum_Value* l_pProfile;
									l_pProfileControl.BeginUpdate();

									
									// NextPosition with null yields the first position and each
									// later call the next, ending with null; entries whose data is
									// zero add no item.
									l_pPos = LWShellPool.NextPosition(l_pProfileChildList,null);
									if (0!=(int)l_pPos)
									{
										do
										{
											l_pProfile = (LWShell_Enum_Value*)LWShellPool.DataAt(l_pProfileChildList,l_pPos);
											if(0!=(int)l_pProfile)
											{
												l_pProfileControl.Items.Add(new string(LWShellPool.EnumValueName(l_pProfile)));
											}
											l_pPos = LWShellPool.NextPosition(l_pProfileChildList,l_pPos);
										}while(null != l_pPos);
									}
									/* Set to the related index */
									l_pProfileControl.SelectedIndex= LWShellPool.ProfileSelectedIndex(m_pProfileLink);
									l_pProfileControl.EndUpdate();
								}
								else
								{
									l_pProfileControl.Visible=false;
								}


								l_pProfileControl.SelectedIndexChanged+= m_pEvent;
												break;
					case eGCPoolElType.COMPONENT:
												m_pLabel.Text=m_pLabelTextOffset;
												m_pLabel.ImageIndex= 0==LWShellPool.ComponentExpanded(m_pComponentLink)?0:1;
												m_pLabel.Text +=new string(LWShellPool.ComponentName(m_pComponentLink));
												break;
					case eGCPoolElType.PARAMETER_BOOL:
												CheckBox l_pControl=(CheckBox)m_pControl;
												
												l_pControl.CheckedChanged-=m_pEvent;

												/* Set Label */
												m_pLabel.Text=m_pLabelTextOffset + new string(LWShellPool.ParameterName(m_pParameterLink));
												// Label image 3 marks a boolean; the button shows
												// image 7 for a non-zero value and 6 for zero,
												// matching Checked.
												m_pLabel.ImageIndex= 3;
												l_pControl.Checked=(0==LWShellPool.ParameterValue(m_pParameterLink))?false:true;
												l_pControl.ImageIndex=(0==LWShellPool.ParameterValue(m_pParameterLink))?6:7;

									
												/* Set Tooltip */
												if(null != m_pToolTip)
												{
													m_pToolTip.SetToolTip(
														l_pControl, "Default = "+((0!=LWShellPool.ParameterDefault(m_pParameterLink))?"On":"Off"));
												}
									
												// Flat colours are re-synced to the current back
												// colour on each draw, so hover and press stay
												// invisible.
												l_pControl.FlatAppearance.BorderColor=((ButtonBase)l_pControl).BackColor;
												l_pControl.FlatAppearance.CheckedBackColor=((ButtonBase)l_pControl).BackColor;
												l_pControl.FlatAppearance.MouseDownBackColor=((ButtonBase)l_pControl).BackColor;
												l_pControl.FlatAppearance.MouseOverBackColor=((ButtonBase)l_pControl).BackColor;
												l_pControl.CheckedChanged+=m_pEvent;
												break;
					case eGCPoolElType.PARAMETER_TEXT:
												// Image 4 marks text parameters; numeric ones below
												// use image 5.
												m_pLabel.ImageIndex= 4;
												m_pLabel.Text=m_pLabelTextOffset + new string(LWShellPool.ParameterName(m_pParameterLink));
												((TextBox)m_pControl).Text= new string(LWShellPool.ParameterText(m_pParameterLink));
												break;
					case eGCPoolElType.PARAMETER_LONG:
												TextBox l_pTextBox=(TextBox)m_pControl;
												m_pLabel.ImageIndex= 5;
												m_pLabel.Text= m_pLabelTextOffset + new string(LWShellPool.ParameterName(m_pParameterLink));

												// The value and the range tooltip use the same base,
												// so 255 with i_bHex set shows as 0xFF.
												if(true==i_bHex)
												{
													l_pTextBox.Text= LONG2Hex(LWShellPool.ParameterValue(m_pParameterLink));
												}
												else
												{
													l_pTextBox.Text=Convert.ToString(LWShellPool.ParameterValue(m_pParameterLink));
												}

												if(null != m_pToolTip)
												{
													if(true==i_bHex)
													{
														m_pToolTip.SetToolTip(l_pTextBox,"Range "+LONG2Hex(LWShellPool.ParameterMin(m_pParameterLink))+".."+LONG2Hex(LWShellPool.ParameterMax(m_pParameterLink))+" Def. = "+LONG2Hex(LWShellPool.ParameterDefault(m_pParameterLink)));
													}
													else
													{
														m_pToolTip.SetToolTip(l_pTextBox,"Range "+Convert.ToString(LWShellPool.ParameterMin(m_pParameterLink))+".."+Convert.ToString(LWShellPool.ParameterMax(m_pParameterLink))+" Def. = "+Convert.ToString(LWShellPool.ParameterDefault(m_pParameterLink)));
													}
												}
												break;
					case eGCPoolElType.PARAMETER_ENUM:
												m_pLabel.Text=m_pLabelTextOffset + new string(LWShellPool.ParameterName(m_pParameterLink));

												ComboBox l_pComboBox=(ComboBox)m_pControl;

												// Image 2 marks enum parameters.
												m_pLabel.ImageIndex=2;

												l_pComboBox.SelectedIndexChanged-=m_pEvent;
												l_pComboBox.Items.Clear();


												// Unlike the profile case, the combo stays visible
												// and is left empty when the enum list is null.
												CTUlist* l_pEnumList=LWShellPool.ParameterEnumValues(m_pParameterLink);
												if(null!=l_pEnumList)
												{
													void* l_pPosition;
													LWShell_Enum_Value* l_pEnumValue;

													l_pComboBox.BeginUpdate();

													/* Add all items */
													l_pPosition=LWShellPool.NextPosition(l_pEnumList,null);

													if (0!=(int)l_pPosition)
													{
														do
														{
															l_pEnumValue=(LWShell_Enum_Value*)LWShellPool.DataAt(l_pEnumList,l_pPosition);
															if(0!=(int)l_pEnumValue)
															{
																l_pComboBox.Items.Add(new string(LWShellPool.EnumValueName(l_pEnumValue)));
															}
															l_pPosition = LWShellPool.NextPosition(l_pEnumList,l_pPosition);
														} 
														while(null != l_pPosition);
													}

													/* Set to the related index */
													l_pComboBox.SelectedIndex= LWShellPool.ParameterSelectedIndex(m_pParameterLink);
													l_pComboBox.EndUpdate();
												}

												if(null != m_pToolTip)
												{
													// The tooltip names the default by passing the
													// default value to ParameterEnumValueName.
													m_pToolTip.SetToolTip(l_pComboBox, "Default = "+ new string(LWShellPool.ParameterEnumValueName(m_pParameterLink,LWShellPool.ParameterDefault(m_pParameterLink))));	
												}
										
												l_pComboBox.SelectedIndexChanged+=m_pEvent;
												break;
				}
			}
		}
	}

	/// <summary>
	/// Formats the magnitude in upper-case hex with a leading minus for negatives: 255 gives 0xFF,
	/// -255 gives -0xFF, 0 gives 0x0. For int.MinValue the negation overflows back to itself in an
	/// unchecked context and the cast to uint yields 2147483648, so the result is -0x80000000.
	/// </summary>
	public static string LONG2Hex(int i_lValue)
	{
		string l_lReturnValue="";
		int l_lValue=i_lValue;

		if(0>i_lValue)
		{
			l_lValue=-i_lValue;
			l_lReturnValue=l_lReturnValue + "-";
		}

		uint l_udwValue= (uint)l_lValue;

		return l_lReturnValue + "0x"+ Convert.ToString(l_udwValue,16).ToUpper();
	}




	/// <summary>
	/// Each getter returns a zero pointer unless the element has the matching kind and a non-zero
	/// link, so a caller can tell what a bound element holds by which getter returns non-zero.
	/// </summary>
	unsafe public LWShell_Profile* GetProfileLink()
	{
		LWShell_Profile* l_pTempLink;
		l_pTempLink=(LWShell_Profile*)0;

		if(eGCPoolElType.PROFILE == m_eType && 0!=(int)m_pProfileLink)
			l_pTempLink=m_pProfileLink;
			
		return l_pTempLink;
	}

	unsafe public LWShell_Component* GetComponentLink()
	{
		LWShell_Component* l_pTempLink= (LWShell_Component*)0;

		if(eGCPoolElType.COMPONENT == m_eType &&
			0!=(int)m_pComponentLink)
			l_pTempLink=m_pComponentLink;
			
		return l_pTempLink;
	}

	unsafe public LWShell_Parameter* GetParameterLink()
	{
		LWShell_Parameter* l_pTempLink= (LWShell_Parameter*)0;

		if(eGCPoolElType.PARAMETER_BOOL == m_eType ||
				eGCPoolElType.PARAMETER_LONG == m_eType ||
				eGCPoolElType.PARAMETER_TEXT == m_eType ||
				eGCPoolElType.PARAMETER_ENUM == m_eType)
		{
			if(0!=(int)m_pParameterLink)
				l_pTempLink=m_pParameterLink;
		}
		return l_pTempLink;
	}

	/// <summary>
	/// Does nothing for COMPONENT, which has no editor.
	/// </summary>
	public void Focus()
	{
		Control l_pControl=m_pControl;
		if(null!=l_pControl)
		{
			l_pControl.Focus();
		}
	}

}
