using MIRAVEL.Utils.ZalteRen;
using MediaFoundation;
using MediaFoundation.Misc;
using System;
using System.Runtime.InteropServices;

namespace MIRAVEL.Utils.MiravelMediaFoundation
{
	/// <summary>
	/// Decides per stream whether a deinterlace transform goes into the playback topology, and
	/// keeps the outcome in the properties below.
	/// </summary>
	public class MFPlayerDeinterlaceHelper
	{
		#region members klassengueltig
		private readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

		private IVideoPlayer m_Player;
		private IVideoPlayerWithTextoverlay m_TextOverlay;

		Guid MIRAVEL_DEINTERLACE_FILTER_MFT_INTERLACE = new Guid("0A6F9C1D-FAD2-41A7-BB77-7343FC581858");
		Guid NO_DEINTERLACE_FILTER = Guid.Empty;

		private const string MPEG_1_NAME = "MPG1";
		private const string MPEG_2_NAME = "MPEG-2";
		private const string AVC_NAME = "AVC";

		#endregion members klassengueltig

		public MFPlayerDeinterlaceHelper(IVideoPlayer aVideoPlayer, IVideoPlayerWithTextoverlay aPlayerWithTextoverlay)
		{
			m_Player = aVideoPlayer;
			m_TextOverlay = aPlayerWithTextoverlay;
		}
		//---------------------------------------------------------
		#region properties

		public Guid FilterGuid { get; set; }

		public IMFTopologyNode FilterNode { get; set; }

		public Boolean IsFilterNeeded { get; set; }

		public Boolean DoTheDeinterlace { get; set; }

		/// <summary>
		/// einige video Dateien enthalten bereits progressive stream. Damit der Kasten weiss was der ihm da gerade anzeeigt
		/// wird von der Quelle eine Property geholt, welche es dem EVR sagt.
		/// </summary>
		public Boolean DeinterlaceDoingByFilter { get; set; }

		public Boolean DisableDeinterlace { get; set; }

		#endregion properties
		//---------------------------------------------------------
		#region methods
		//Set the Filter* members according to the requested method and source.

		/// <summary>
		/// Setze Deinterlace Filter.
		/// </summary>
		private bool SetNoFilter()
		{
			FilterGuid = NO_DEINTERLACE_FILTER;
			IsFilterNeeded = false;
			DoTheDeinterlace = false;
			DeinterlaceDoingByFilter = false;
			return true;
		}


		/// <summary>
		/// Setze Deinterlace Filter.
		/// Format abhängig
		/// Wählt gemäß der gesetzten Parameter einen passenden Filter aus.
		/// ggf setze ich den Filter zurück auf keinen Deinterlace
		/// </summary>
		public bool SetTheFilter(IMFStreamDescriptor pSourceSD)
		{
			// Without a player, false is returned and the properties keep their previous values.
			if(m_Player == null) { return false; }
			//die progressive AVC Dateien brauchen keinen Deinterlacer
			Boolean isAVCFile = (m_Player.GetVideoformat() == AVC_NAME);
			// && binds tighter than ||, so only the exact pairs 1920x1080 and 1280x720 count;
			// 1920x720, for example, does not.
			Boolean isHighDef = ((m_Player.GetVideoWidth() == 1920) && m_Player.GetVideoHeight() == 1080 || (m_Player.GetVideoWidth() == 1280) && (m_Player.GetVideoHeight() == 720));
			if (isAVCFile && isHighDef)
			{
				FilterGuid = NO_DEINTERLACE_FILTER;
				IsFilterNeeded = false;
				DeinterlaceDoingByFilter = false;
				DoTheDeinterlace = false;
				return true;
			}

			// MPEG-1 and MPEG-2 never get the filter, whatever DisableDeinterlace says, because
			// this return comes first.
			if ((m_Player.GetVideoformat() == MPEG_2_NAME) || (m_Player.GetVideoformat() == MPEG_1_NAME))
			{
				return SetNoFilter();
			}
			//generell für alle High Def progressive Dateien
			if (((m_Player.GetVideoWidth() == 1920) && (m_Player.GetVideoHeight() == 1080)) || ((m_Player.GetVideoWidth() == 1280) && (m_Player.GetVideoHeight() == 720)))
			{
				FilterGuid = NO_DEINTERLACE_FILTER;
				IsFilterNeeded = false;
				DeinterlaceDoingByFilter = false;
				DoTheDeinterlace = false;
				return true;
			}
			// For MP4 video the media type is marked as progressive,
			// then we don't create a deinterlace filter.
			if (m_Player.GetVideoformat() == "MP4S")
			{
				// MP4S needs the stream descriptor; without it nothing is changed and false is
				// returned.
				if (pSourceSD == null)
				{
					return false;
				}

				IMFMediaTypeHandler pSourceType;
				MFError hr = (MFError)pSourceSD.GetMediaTypeHandler(out pSourceType);

				try
				{
					Guid majorType = Guid.Empty;

					hr = (MFError)pSourceType.GetMajorType(out majorType);
					// A non-video major type falls through to the DisableDeinterlace check and the
					// default filter below.
					if (majorType == MFMediaType.Video)
					{
						IMFMediaType pSourceMediaType = null;
						try
						{
							pSourceType.GetCurrentMediaType(out pSourceMediaType);

							// Marks the current media type as progressive so that no filter node
							// is needed; FilterGuid is not touched here and keeps its earlier
							// value.
							pSourceMediaType.SetUINT32(MFAttributesClsid.MF_MT_INTERLACE_MODE, (int)MFVideoInterlaceMode.Progressive);

							IsFilterNeeded = false;
							DeinterlaceDoingByFilter = false;
							DoTheDeinterlace = true;
							return true;
						}
						finally
						{
							// Released even when the return above runs; the type handler is
							// released by the outer finally.
							COMBase.SafeRelease(pSourceMediaType);
						}

					}
				}
				finally
				{
					COMBase.SafeRelease(pSourceType);
				}
			}
			if (DisableDeinterlace)
			{
				return SetNoFilter();
			}

			// Every format that reaches this point gets the deinterlace filter.
			switch (m_Player.GetVideoformat())
			{
				case MPEG_1_NAME:
				case MPEG_2_NAME:
				default:
					FilterGuid = MIRAVEL_DEINTERLACE_FILTER_MFT_INTERLACE;
					IsFilterNeeded = true;
					DeinterlaceDoingByFilter = false;
					DoTheDeinterlace = true;
					break;
			}
			return true;
		}

		/// <summary>
		/// Erzeugt den Deinterlace Knoten und fügt ihn der Topologie hinzu.
		/// </summary>
		public void CreateDeinterlaceNode(IMFTopology pTopology, out IMFTopologyNode aDeinterlaceNode)
		{
			// SetTheFilter has to run first; with no filter the out node is null and nothing is
			// added to the topology.
			if (FilterGuid == NO_DEINTERLACE_FILTER)
			{
				aDeinterlaceNode = null;
				return;
			}
			MFError hr = (MFError)MFExtern.MFCreateTopologyNode(MFTopologyType.TransformNode, out aDeinterlaceNode);

			// The transform object id is set only for the known filter GUID.
			if (FilterGuid == MIRAVEL_DEINTERLACE_FILTER_MFT_INTERLACE)
			{
				hr = (MFError)aDeinterlaceNode.SetGUID(MFAttributesClsid.MF_TOPONODE_TRANSFORM_OBJECTID, FilterGuid);
			}
			hr = (MFError)pTopology.AddNode(aDeinterlaceNode);

			// Kept so that Release can free the node later.
			FilterNode = aDeinterlaceNode;
			return;
		}


		public void Release()
		{
			if (FilterNode != null)
			{
				System.Runtime.InteropServices.Marshal.ReleaseComObject(FilterNode);
				// Reset so that a second Release does nothing.
				FilterNode = null;
			}
		}
		#endregion methods
		//---------------------------------------------------------
	}
}
