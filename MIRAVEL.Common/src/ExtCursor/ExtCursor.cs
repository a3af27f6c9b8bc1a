using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using MIRAVEL;
using MIRAVEL.Common;

namespace MIRAVEL.Common.ExtCursor
{
	//'************************************************************************/
	//' ExtCursor
	//'
	//' ExtCursor - Creates / loads standard cursors, extended cursors and CreateUserCursor cursors with support for
	//'             shared cursor handles (thus saving memory), cursor image overlays and transparent colour.
	//'
	/// <summary>
	/// ExtCursor - Creates / loads standard cursors, extended cursors and CreateUserCursor cursors with support for 
	///             shared cursor handles (thus saving memory), cursor image overlays and transparent colour.
	/// </summary>
	//'
	//'*************************************
	//'*************************************
	//'************************************************************************/
	//
	[
		ToolboxItem(true),
		DesignTimeVisible(true),
		ToolboxBitmap(typeof(ExtCursor), "Images.ExtCursor.bmp"),
		ToolboxItemFilter("System.Windows.Forms"),
		DefaultProperty("CursorFile")
	]
	public class ExtCursor : Component, ISupportInitialize
	{
		/// <summary>
		/// This field order matches the native ICONINFO structure that CreateIconIndirect reads.
		/// `fIcon` is a 32-bit BOOL, and the two handles are pointer-sized.
		/// </summary>
		[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
		internal class ICONINFO
		{
			public Int32 fIcon;
			public Int32 xHotspot;
			public Int32 yHotspot;
			public IntPtr hbmMask;
			public IntPtr hbmColor;
		}

		/// <summary>
		/// These keys identify the two handlers in the Component's Events list.
		/// </summary>
		internal static readonly object EventHandleCreated = new object();
		internal static readonly object EventHandleDestroyed = new object();

		#region "Internal Variable Declarations"
		#region "Win32 API"
		[DllImport("user32.dll", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
		private static extern IntPtr CreateIconIndirect([In(), MarshalAs(UnmanagedType.LPStruct)] ICONINFO iconInfo);
		[DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true, BestFitMapping = false, ThrowOnUnmappableChar = true)]
		internal static extern IntPtr LoadImage(IntPtr hinst, string lpszName, int dwImageType, int dwDesiredWidth, int dwDesiredHeight, int dwLoad);
		[DllImport("user32.dll", CharSet = CharSet.Auto)]
		internal static extern bool DestroyCursor(IntPtr hCursor);
		[DllImport("comctl32.dll", CharSet = CharSet.Auto)]
		public static extern bool ImageList_Draw(IntPtr himl, int i, IntPtr hdcDst, int x, int y, int fStyle);
		[DllImport("gdi32.dll")]
		static extern bool DeleteObject(IntPtr hObject);

		internal const int ILD_MASK = 0x0010;
		internal const int LR_DEFAULTCOLOR = 0x0000;
		internal const int LR_LOADFROMFILE = 0x0010;
		internal const int LR_DEFAULTSIZE = 0x0040;
		internal const int IMAGE_CURSOR = 2;
		#endregion

		bool _Disposed = false;
		IntPtr _HCursor = IntPtr.Zero;
		internal bool _Initializing = false;
		internal System.IO.MemoryStream _CursorStream = null;
		string _Filename = "";
		// Used at design-time.
		private string _CursorLocation = "";
		internal string _ResourceName = "";
		internal string _ResXName = "";
		internal System.Windows.Forms.Cursor _Cursor;
		internal _DesignLoadCursorFrom _LoadFrom;
		bool _CursorFileLocal = false;
		bool _SharedHandle = false;
		bool _OwnedHandle = false;
		Size _PreferredSize = new Size(0, 0);
		bool _DefaultSize = true;
		#endregion

		#region "Constructors"

		#region "Standard"
		/// <summary>
		/// Constructs and initializes a new instance of the <see cref="ExtCursor"/> class.
		/// </summary>
		/// <remarks>
		/// Constructor using no parameters. Used by Visual Studio when used on a Form designer.
		/// </remarks>
		public ExtCursor()
		{
			this._LoadFrom = _DesignLoadCursorFrom.None;
		}
		#endregion

		#region "From a bitmap or a bitmap and mask"
		/// <summary>
		/// Constructs and initializes a new instance of the <see cref="ExtCursor"/> class.
		/// </summary>
		/// <param name="pCursorImage">Bitmap of cursor image.</param>
		/// <param name="pCursorMaskImage">Bitmap of image mask, use transparent colour in image mask where no pixel data is required.</param>
		/// <param name="pHotSpot">The HotSpot point within the cursor.</param>
		/// <remarks>
		/// Cursor based on a bitmap and its mask bitmap.
		/// </remarks>
		public ExtCursor(Bitmap pCursorImage, Bitmap pCursorMaskImage, Point pHotSpot)
		{
			this._LoadFrom = _DesignLoadCursorFrom.None;

			this.ConstructFromImage(pCursorImage, pCursorMaskImage, pHotSpot);
		}

		/// <summary>
		/// Constructs and initializes a new instance of the <see cref="ExtCursor"/> class.
		/// </summary>
		/// <param name="pCursorImage">Bitmap of cursor.</param>
		/// <param name="pHotSpot">The HotSpot point within the cursor.</param>
		/// <remarks>
		/// Cursor based on a bitmap using the bottom left pixel of the bitmap as the transparent color.
		/// </remarks>
		public ExtCursor(Bitmap pCursorImage, Point pHotSpot)
		{
			this._LoadFrom = _DesignLoadCursorFrom.FromImage;

			// The bottom-left pixel of the image is taken as the transparent colour. An image
			// whose corner belongs to the visible shape will lose every pixel of that colour.
			Color llTransparentColor = pCursorImage.GetPixel(0, pCursorImage.Height - 1);
			Bitmap[] loBGIReturn = this.CreateImageAndMask(pCursorImage, llTransparentColor, false);
			Bitmap loBmp = loBGIReturn[0];
			Bitmap loBmpMask = loBGIReturn[1];
			try
			{
				// The bitmaps from CreateImageAndMask belong to this constructor. They are
				// disposed once the handle exists, because the cursor keeps its own copies.
				this.ConstructFromImage(loBmp, loBmpMask, pHotSpot);
			}
			finally
			{
				if (loBmp != null)
					loBmp.Dispose();
				if (loBmpMask != null)
					loBmpMask.Dispose();
			}
		}

		/// <summary>
		/// Constructs and initializes a new instance of the <see cref="ExtCursor"/> class.
		/// </summary>
		/// <param name="pCursorImage">Bitmap of cursor.</param>
		/// <param name="pHotSpot">The HotSpot point within the cursor.</param>
		/// <param name="pWithCrossHairs">Draws a crossover bitmap.</param>
		/// <remarks>
		/// Cursor based on a bitmap using the bottom left pixel of the bitmap as the transparent color and drawing a crossover bitmap if required.
		/// </remarks>
		public ExtCursor(Bitmap pCursorImage, Point pHotSpot, bool pWithCrossHairs)
		{
			this._LoadFrom = _DesignLoadCursorFrom.FromImage;

			Color llTransparentColor = pCursorImage.GetPixel(0, pCursorImage.Height - 1);
			Bitmap[] loBGIReturn = this.CreateImageAndMask(pCursorImage, llTransparentColor, pWithCrossHairs);
			Bitmap loBmp = loBGIReturn[0];
			Bitmap loBmpMask = loBGIReturn[1];
			try
			{
				this.ConstructFromImage(loBmp, loBmpMask, pHotSpot);
			}
			finally
			{
				if (loBmp != null)
					loBmp.Dispose();
				if (loBmpMask != null)
					loBmpMask.Dispose();
			}
		}

		/// <summary>
		/// Constructs and initializes a new instance of the <see cref="ExtCursor"/> class.
		/// </summary>
		/// <param name="pCursorImage">Bitmap of cursor.</param>
		/// <param name="pTransparentColor">Transparent color.</param>
		/// <param name="pHotSpot">The HotSpot point within the cursor.</param>
		/// <remarks>
		/// Cursor based on a bitmap.
		/// </remarks>
		public ExtCursor(Bitmap pCursorImage, Color pTransparentColor, Point pHotSpot)
		{
			this._LoadFrom = _DesignLoadCursorFrom.FromImage;

			Bitmap[] loBGIReturn = this.CreateImageAndMask(pCursorImage, pTransparentColor, false);
			Bitmap loBmp = loBGIReturn[0];
			Bitmap loBmpMask = loBGIReturn[1];
			try
			{
				this.ConstructFromImage(loBmp, loBmpMask, pHotSpot);
			}
			finally
			{
				if (loBmp != null)
					loBmp.Dispose();
				if (loBmpMask != null)
					loBmpMask.Dispose();
			}
		}

		/// <summary>
		/// Constructs and initializes a new instance of the <see cref="ExtCursor"/> class.
		/// </summary>
		/// <param name="pCursorImage">Bitmap of cursor.</param>
		/// <param name="pTransparentColor">Transparent color.</param>
		/// <param name="pHotSpot">The HotSpot point within the cursor.</param>
		/// <param name="pWithCrossHairs">Draws a crossover bitmap.</param>
		/// <remarks>
		/// Cursor based on a bitmap using the specified transparent color and drawing a crossover bitmap if required.
		/// </remarks>
		public ExtCursor(Bitmap pCursorImage, Color pTransparentColor, Point pHotSpot, bool pWithCrossHairs)
		{
			this._LoadFrom = _DesignLoadCursorFrom.FromImage;

			Bitmap[] loBGIReturn = this.CreateImageAndMask(pCursorImage, pTransparentColor, pWithCrossHairs);
			Bitmap loBmp = loBGIReturn[0];
			Bitmap loBmpMask = loBGIReturn[1];
			try
			{
				this.ConstructFromImage(loBmp, loBmpMask, pHotSpot);
			}
			finally
			{
				if (loBmp != null)
					loBmp.Dispose();
				if (loBmpMask != null)
					loBmpMask.Dispose();
			}
		}

		/// <summary>
		/// Constructs and initializes a new instance of the <see cref="ExtCursor"/> class.
		/// </summary>
		/// <param name="pImageList">ImageList containing image to create cursor from.</param>
		/// <param name="pImageIndex">Index of image in ImageList to create cursor from.</param>
		/// <param name="pHotSpot">The HotSpot point within the cursor.</param>
		/// <remarks>
		/// Cursor based on an ImageList image.
		/// </remarks>
		public ExtCursor(ImageList pImageList, int pImageIndex, Point pHotSpot)
		{
			this._LoadFrom = _DesignLoadCursorFrom.FromImage;
			this.ConstructFromImageList(pImageList, pImageIndex, pHotSpot, false);
		}

		/// <summary>
		/// Constructs and initializes a new instance of the <see cref="ExtCursor"/> class.
		/// </summary>
		/// <param name="pImageList">ImageList containing image to create cursor from.</param>
		/// <param name="pImageIndex">Index of image in ImageList to create cursor from.</param>
		/// <param name="pHotSpot">The HotSpot point within the cursor.</param>
		/// <param name="pWithCrossHairs">True to add crossover (+) to the image.</param>
		/// <remarks>
		/// Cursor based on an ImageList image with optional addition of crossover.
		/// </remarks>
		public ExtCursor(ImageList pImageList, int pImageIndex, Point pHotSpot, bool pWithCrossHairs)
		{
			this._LoadFrom = _DesignLoadCursorFrom.FromImage;
			this.ConstructFromImageList(pImageList, pImageIndex, pHotSpot, pWithCrossHairs);
		}
		#endregion

		#region "From a file"
		/// <summary>
		/// Constructs and initializes a new instance of the <see cref="ExtCursor"/> class.
		/// </summary>
		/// <param name="pFilename">Name of file to load cursor from.</param>
		/// <remarks>
		/// ExtCursor(String) constructor. Cursor loaded from file.
		/// </remarks>
		public ExtCursor(string pFilename)
			: this(pFilename, true)
		{
		}

		/// <summary>
		/// Constructs and initializes a new instance of the <see cref="ExtCursor"/> class.
		/// </summary>
		/// <param name="pFilename">Name of file to load cursor from.</param>
		/// <param name="pShareable">Use a shared handle between cursors if available.</param>
		/// <remarks>
		/// ExtCursor(String) constructor. Cursor loaded from file.
		/// </remarks>
		public ExtCursor(string pFilename, bool pShareable)
		{
			this._LoadFrom = _DesignLoadCursorFrom.File;

			// With sharing requested, the source is recorded before the repository is asked, so
			// that the repository can match this component against others. If no shared handle is
			// assigned, the file is loaded directly, and the component is marked unshared so that
			// Dispose does not notify the repository.
			bool loHandleShared = false;
			if (pShareable)
			{
				this._SharedHandle = true;
				this._CursorLocation = pFilename;
				loHandleShared = ExtCursorsSharedRepository.Instance.AssignSharedHandle(this, this._DefaultSize, this._PreferredSize, null);
			}

			if (!loHandleShared)
			{
				this._SharedHandle = false;
				FileStream loFs = null;
				try
				{
					loFs = new System.IO.FileStream(pFilename, FileMode.Open, FileAccess.Read);

					this.LoadFromStream(loFs);
				}
				finally
				{
					if (loFs != null)
						loFs.Dispose();
				}
			}
		}
		#endregion

		#region "From byte array"
		/// <summary>
		/// Constructs and initializes a new instance of the <see cref="ExtCursor"/> class.
		/// </summary>
		/// <param name="pCursorData">Byte array of cursor data.</param>
		/// <remarks>
		/// ExtCursor(byte()) constructor. Cursor raw byte data.
		/// </remarks>
		public ExtCursor(byte[] pCursorData)
		{
			this._LoadFrom = _DesignLoadCursorFrom.RuntimeCreated;
			this.LoadFromStream(pCursorData);
		}

		/// <summary>
		/// Constructs and initializes a new instance of the <see cref="ExtCursor"/> class.
		/// </summary>
		/// <param name="pCursorStream">Stream of cursor data.</param>
		/// <remarks>
		/// ExtCursor(Stream) constructor. From a stream.
		/// </remarks>
		public ExtCursor(System.IO.Stream pCursorStream)
		{
			this._LoadFrom = _DesignLoadCursorFrom.RuntimeCreated;
			this.LoadFromStream(pCursorStream);
		}
		#endregion

		#region "From a .resx file"
		/// <summary>
		/// Constructs and initializes a new instance of the <see cref="ExtCursor"/> class.
		/// </summary>
		/// <param name="pResourceAssembly">Assembly to load resource from.</param>
		/// <param name="pResXName">RESX resource file name (no extension) to load bitmap resource from.</param>
		/// <param name="pResourceName">Name of resource to load.</param>
		/// <remarks>
		/// Constructor to load cursor from .RESX resource file.
		/// </remarks>
		public ExtCursor(System.Reflection.Assembly pResourceAssembly, string pResXName, string pResourceName)
			: this(pResourceAssembly, pResXName, pResourceName, true)
		{
		}

		/// <summary>
		/// Constructs and initializes a new instance of the <see cref="ExtCursor"/> class.
		/// </summary>
		/// <param name="pResourceAssembly">Assembly to load resource from.</param>
		/// <param name="pResXName">RESX resource file name (no extension) to load bitmap resource from.</param>
		/// <param name="pResourceName">Name of resource to load.</param>
		/// <param name="pShareable">Use a shared handle between cursors if available.</param>
		/// <remarks>
		/// Constructor to load cursor from .RESX resource file.
		/// </remarks>
		public ExtCursor(System.Reflection.Assembly pResourceAssembly, string pResXName, string pResourceName, bool pShareable)
		{
			this._LoadFrom = _DesignLoadCursorFrom.RuntimeCreatedResxResource;

			bool loHandleShared = false;
			if (pShareable)
			{
				this._SharedHandle = true;
				this._ResXName = pResXName;
				this._ResourceName = pResourceName;
				loHandleShared = ExtCursorsSharedRepository.Instance.AssignSharedHandle(this, this._DefaultSize, this._PreferredSize, pResourceAssembly);
			}

			// If there is no shared handle, the resource is read from the given assembly as a byte
			// array. A resource that is not a byte array fails the cast with InvalidCastException.
			if (!loHandleShared)
			{
				ResourceManager loResourceManager = new ResourceManager(pResXName, pResourceAssembly);
				byte[] lbytBimapData = (byte[])loResourceManager.GetObject(pResourceName, null);

				this.LoadFromStream(lbytBimapData);
			}
		}
		#endregion

		#region "Extended"
		/// <summary>
		/// Constructs and initializes a new instance of the <see cref="ExtCursor"/> class.
		/// </summary>
		/// <param name="pFilename">Name of file to load cursor from.</param>
		/// <param name="pDefaultSize">Use a default size for the image.</param>
		/// <param name="pPreferredSize">Preferred size of cursor when in pDefaultSize = false mode.</param>
		/// <remarks>
		/// ExtCursor(String, Boolean, Size) constructor. Cursor loaded from file.
		/// </remarks>
		public ExtCursor(string pFilename, bool pDefaultSize, Size pPreferredSize)
			: this(pFilename, pDefaultSize, pPreferredSize, true)
		{

		}

		/// <summary>
		/// Constructs and initializes a new instance of the <see cref="ExtCursor"/> class.
		/// </summary>
		/// <param name="pFilename">Name of file to load cursor from.</param>
		/// <param name="pDefaultSize">Use a default size for the image.</param>
		/// <param name="pPreferredSize">Preferred size of cursor when in pDefaultSize = false mode.</param>
		/// <param name="pShareable">Use a shared handle between cursors if available.</param>
		/// <remarks>
		/// ExtCursor(String, Boolean, Size) constructor. Cursor loaded from file.
		/// </remarks>
		public ExtCursor(string pFilename, bool pDefaultSize, Size pPreferredSize, bool pShareable)
		{
			this._LoadFrom = _DesignLoadCursorFrom.File;

			bool loHandleShared = false;
			if (pShareable)
			{
				this._CursorLocation = pFilename;
				this._SharedHandle = true;
				this._DefaultSize = pDefaultSize;
				this._PreferredSize = new Size(pPreferredSize.Width, pPreferredSize.Height);
				loHandleShared = ExtCursorsSharedRepository.Instance.AssignSharedHandle(this, this._DefaultSize, this._PreferredSize, null);
			}

			if (!loHandleShared)
			{
				this._SharedHandle = false;
				this.LoadFromFileEx(pFilename, pDefaultSize, pPreferredSize);
			}
		}

		/// <summary>
		/// Constructs and initializes a new instance of the <see cref="ExtCursor"/> class.
		/// </summary>
		/// <param name="pCursorData">Byte array of cursor data.</param>
		/// <param name="pDefaultSize">Use a default size for the image.</param>
		/// <param name="pPreferredSize">Preferred size of cursor when in pDefaultSize = false mode.</param>
		/// <remarks>
		/// ExtCursor(byte(), Boolean, Size) constructor. Cursor from raw byte data.
		/// </remarks>
		public ExtCursor(byte[] pCursorData, bool pDefaultSize, Size pPreferredSize)
		{
			this._LoadFrom = _DesignLoadCursorFrom.RuntimeCreated;
			this.LoadFromStreamEx(pCursorData, pDefaultSize, pPreferredSize);
		}

		/// <summary>
		/// Constructs and initializes a new instance of the <see cref="ExtCursor"/> class.
		/// </summary>
		/// <param name="pCursorStream">Stream with cursor data.</param>
		/// <param name="pDefaultSize">Use a default size for the image.</param>
		/// <param name="pPreferredSize">Preferred size of cursor when in pDefaultSize = false mode.</param>
		/// <remarks>
		/// ExtCursor(Stream, Boolean, Size) constructor. Cursor from stream.
		/// </remarks>
		public ExtCursor(System.IO.Stream pCursorStream, bool pDefaultSize, Size pPreferredSize)
		{
			this._LoadFrom = _DesignLoadCursorFrom.RuntimeCreated;
			this.LoadFromStreamEx(pCursorStream, pDefaultSize, pPreferredSize);
		}

		/// <summary>
		/// Constructs and initializes a new instance of the <see cref="ExtCursor"/> class.
		/// </summary>
		/// <param name="pResourceAssembly">Assembly to load resource from.</param>
		/// <param name="pResXName">RESX resource file name (no extension) to load bitmap resource from.</param>
		/// <param name="pResourceName">Name of resource to load.</param>
		/// <param name="pDefaultSize">Use a default size for the image.</param>
		/// <param name="pPreferredSize">Preferred size of cursor when in pDefaultSize = false mode.</param>
		/// <remarks>
		/// Constructor to load cursor from .RESX resource file.
		/// </remarks>
		public ExtCursor(System.Reflection.Assembly pResourceAssembly, string pResXName, string pResourceName, bool pDefaultSize, Size pPreferredSize)
			: this(pResourceAssembly, pResXName, pResourceName, pDefaultSize, pPreferredSize, true)
		{
		}

		/// <summary>
		/// Constructs and initializes a new instance of the <see cref="ExtCursor"/> class.
		/// </summary>
		/// <param name="pResourceAssembly">Assembly to load resource from.</param>
		/// <param name="pResXName">RESX resource file name (no extension) to load bitmap resource from.</param>
		/// <param name="pResourceName">Name of resource to load.</param>
		/// <param name="pDefaultSize">Use a default size for the image.</param>
		/// <param name="pPreferredSize">Preferred size of cursor when in pDefaultSize = false mode.</param>
		/// <param name="pShareable">Use a shared handle between cursors if available.</param>
		/// <remarks>
		/// Constructor to load cursor from .RESX resource file.
		/// </remarks>
		public ExtCursor(System.Reflection.Assembly pResourceAssembly, string pResXName, string pResourceName, bool pDefaultSize, Size pPreferredSize, bool pShareable)
		{
			this._LoadFrom = _DesignLoadCursorFrom.RuntimeCreatedResxResource;

			bool loHandleShared = false;
			if (pShareable)
			{
				this._SharedHandle = true;
				this._ResXName = pResXName;
				this._ResourceName = pResourceName;
				this._DefaultSize = pDefaultSize;
				this._PreferredSize = new Size(pPreferredSize.Width, pPreferredSize.Height);
				loHandleShared = ExtCursorsSharedRepository.Instance.AssignSharedHandle(this, this._DefaultSize, this._PreferredSize, pResourceAssembly);
			}

			if (!loHandleShared)
			{
				ResourceManager loResourceManager = new ResourceManager(pResXName, pResourceAssembly);
				byte[] lbytBimapData = (byte[])loResourceManager.GetObject(pResourceName, null);

				this.LoadFromStreamEx(lbytBimapData, pDefaultSize, pPreferredSize);
			}
		}
		#endregion

		#endregion

		#region "Internal Procedures"
		/// <summary>
		/// This builds a cursor from one ImageList entry and owns the resulting handle. GetHbitmap
		/// returns new GDI bitmaps that this method must delete. They are deleted in the finally
		/// block after CreateIconIndirect, which makes its own copies for the cursor.
		/// </summary>
		private void ConstructFromImageList(ImageList pImageList, int pImageIndex, Point pHotSpot, bool pWithCrossHairs)
		{
			IntPtr hLPOld = IntPtr.Zero;
			IntPtr hLPNew = IntPtr.Zero;

			Bitmap loB = null, loB1 = null;
			Graphics loG = null;

			if (pWithCrossHairs)
			{
				ImageList loImagesL = null;
				Brush loB2 = null;
				try
				{
					loImagesL = new ImageList();
					loImagesL.TransparentColor = Color.Transparent;
					// For the crosshair, the canvas is twice the list's image size. For example, a
					// 16x16 list gives a 32x32 cursor, with the crosshair in the top-left 11x11
					// pixels and the image drawn at (7,7).
					loImagesL.ImageSize = new Size(pImageList.ImageSize.Width * 2, pImageList.ImageSize.Height * 2);
					loB = new Bitmap(pImageList.ImageSize.Width * 2, pImageList.ImageSize.Height * 2);
					loB1 = new Bitmap(pImageList.ImageSize.Width * 2, pImageList.ImageSize.Height * 2);
					loG = Graphics.FromImage(loB);
					loB2 = new System.Drawing.SolidBrush(Color.Transparent);
					loG.FillRectangle(loB2, 0, 0, pImageList.ImageSize.Width * 2, pImageList.ImageSize.Height * 2);
					loG.DrawLine(SystemPens.WindowText, 5, 0, 5, 10);
					loG.DrawLine(SystemPens.WindowText, 0, 5, 10, 5);
					pImageList.Draw(loG, new Point(7, 7), pImageIndex);
					loG.Dispose();
					loG = null;

					loImagesL.Images.Add(loB, Color.Transparent);

					loG = Graphics.FromImage(loB1);
					IntPtr pHdc = loG.GetHdc();

					// ILD_MASK draws only the ImageList's monochrome mask, which becomes the
					// cursor's AND mask; the colour bitmap is the image itself.
					ImageList_Draw(loImagesL.Handle, 0, pHdc, 0, 0, ILD_MASK);

					loG.ReleaseHdc(pHdc);

					hLPNew = loB1.GetHbitmap();
					hLPOld = loB.GetHbitmap();
					ICONINFO loIconInfo = new ICONINFO();
					// fIcon = 0 makes CreateIconIndirect build a cursor instead of an icon, so the
					// hotspot fields are honoured.
					loIconInfo.fIcon = 0;
					// In the crosshair branch the hotspot is fixed at the crosshair centre (5,5),
					// where both lines cross; pHotSpot is not used here.
					loIconInfo.xHotspot = 5;
					loIconInfo.yHotspot = 5;
					loIconInfo.hbmMask = hLPNew;
					loIconInfo.hbmColor = hLPOld;
					this.AssignHCursor(CreateIconIndirect(loIconInfo), true);
				}
				finally
				{
					if (loImagesL != null)
						loImagesL.Dispose();
					if (loG != null)
						loG.Dispose();
					if (loB2 != null)
						loB2.Dispose();
					if (loB != null)
						loB.Dispose();
					if (loB1 != null)
						loB1.Dispose();

					if (hLPNew != IntPtr.Zero)
						ExtCursor.DeleteObject(hLPNew);
					if (hLPOld != IntPtr.Zero)
						ExtCursor.DeleteObject(hLPOld);
				}
			}
			else
			{
				try
				{
					loB1 = new Bitmap(pImageList.ImageSize.Width, pImageList.ImageSize.Height);
					loG = Graphics.FromImage(loB1);
					IntPtr pHdc = loG.GetHdc();

					ImageList_Draw(pImageList.Handle, pImageIndex, pHdc, 0, 0, ILD_MASK);

					loG.ReleaseHdc(pHdc);

					loB = (Bitmap)pImageList.Images[pImageIndex];

					hLPNew = loB1.GetHbitmap();
					hLPOld = loB.GetHbitmap();
					ICONINFO loIconInfo = new ICONINFO();
					loIconInfo.fIcon = 0;
					loIconInfo.xHotspot = pHotSpot.X;
					loIconInfo.yHotspot = pHotSpot.Y;
					loIconInfo.hbmMask = hLPNew;
					loIconInfo.hbmColor = hLPOld;
					this.AssignHCursor(CreateIconIndirect(loIconInfo), true);
				}
				finally
				{
					if (loG != null)
						loG.Dispose();
					if (loB1 != null)
						loB1.Dispose();
					if (loB != null)
						loB.Dispose();

					if (hLPNew != IntPtr.Zero)
						ExtCursor.DeleteObject(hLPNew);
					if (hLPOld != IntPtr.Zero)
						ExtCursor.DeleteObject(hLPOld);
				}
			}
		}

		/// <summary>
		/// Returns a two-element array, with the colour image at [0] and the mask at [1]. The
		/// caller owns both bitmaps and must dispose them. The mask comes from an ImageList keyed
		/// on pTransparentColor: pixels of that colour become transparent in the cursor.
		/// </summary>
		private Bitmap[] CreateImageAndMask(Bitmap pCursorBitmap, Color pTransparentColor, bool pWithCrossHairs)
		{
			Bitmap[] loReturn = new Bitmap[2];

			// GDI+ does not produce proper masks, so instead we use an ImageList to do the work.
			Bitmap loBmpMask, loBmp;
			Bitmap loB = null;
			ImageList loImagesL = null;
			Graphics loG = null;
			Brush loB2 = null;
			try
			{
				if (pWithCrossHairs)
				{
					// With crosshairs, both bitmaps are twice the source size, and the source is
					// drawn at (7,7) below and to the right of an 11-pixel crosshair centred at
					// (5,5). For example, a 20x20 source gives 40x40 bitmaps. The background is
					// filled with the transparent colour, so everything except the crosshair and
					// the image is masked out.
					loBmpMask = new Bitmap(pCursorBitmap.Width * 2, pCursorBitmap.Height * 2);
					loB = new Bitmap(pCursorBitmap.Width * 2, pCursorBitmap.Height * 2);
					loG = Graphics.FromImage(loB);
					loB2 = new System.Drawing.SolidBrush(pTransparentColor);
					loG.FillRectangle(loB2, 0, 0, pCursorBitmap.Width * 2, pCursorBitmap.Height * 2);
					loG.DrawLine(SystemPens.WindowText, 5, 0, 5, 10);
					loG.DrawLine(SystemPens.WindowText, 0, 5, 10, 5);
					loG.DrawImage(pCursorBitmap, new Rectangle(7, 7, pCursorBitmap.Width, pCursorBitmap.Height));
					loG.Dispose();
					loG = null;

					loImagesL = new ImageList();
					loImagesL.TransparentColor = pTransparentColor;
					loImagesL.ImageSize = new Size(pCursorBitmap.Width * 2, pCursorBitmap.Height * 2);
					loImagesL.Images.Add(loB, pTransparentColor);

					loG = Graphics.FromImage(loBmpMask);
					IntPtr pHdc = loG.GetHdc();

					ImageList_Draw(loImagesL.Handle, 0, pHdc, 0, 0, ILD_MASK);

					loG.ReleaseHdc(pHdc);

					// The colour image is read back from the ImageList, so that the returned
					// bitmap matches the mask that the list generated.
					loBmp = (Bitmap)loImagesL.Images[0];
				}
				else
				{
					loBmpMask = new Bitmap(pCursorBitmap.Width, pCursorBitmap.Height);

					loImagesL = new ImageList();
					loImagesL.TransparentColor = pTransparentColor;
					loImagesL.ImageSize = new Size(pCursorBitmap.Width, pCursorBitmap.Height);
					loImagesL.Images.Add(pCursorBitmap, pTransparentColor);

					loG = Graphics.FromImage(loBmpMask);
					IntPtr pHdc = loG.GetHdc();

					ImageList_Draw(loImagesL.Handle, 0, pHdc, 0, 0, ILD_MASK);

					loG.ReleaseHdc(pHdc);

					loBmp = (Bitmap)loImagesL.Images[0];
				}

				loReturn[0] = loBmp;
				loReturn[1] = loBmpMask;
			}
			finally
			{
				if (loB != null)
					loB.Dispose();
				if (loB2 != null)
					loB2.Dispose();
				if (loG != null)
					loG.Dispose();
				if (loImagesL != null)
					loImagesL.Dispose();
			}

			return loReturn;
		}

		/// <summary>
		/// This creates an owned cursor handle from a colour bitmap and its mask. The caller keeps
		/// ownership of both Bitmap objects; only the temporary GDI bitmaps made here are deleted.
		/// </summary>
		private void ConstructFromImage(Bitmap pCursorImage, Bitmap pCursorMaskImage, Point pHotSpot)
		{
			// http://support.microsoft.com/default.aspx?scid=kb;EN-US;318876
			IntPtr hLPOld = IntPtr.Zero;
			IntPtr hLPNew = IntPtr.Zero;

			try
			{
				hLPNew = pCursorMaskImage.GetHbitmap();
				hLPOld = pCursorImage.GetHbitmap();
				ICONINFO loIconInfo = new ICONINFO();
				loIconInfo.fIcon = 0;
				loIconInfo.xHotspot = pHotSpot.X;
				loIconInfo.yHotspot = pHotSpot.Y;
				loIconInfo.hbmMask = hLPNew;
				loIconInfo.hbmColor = hLPOld;
				this.AssignHCursor(CreateIconIndirect(loIconInfo), true);
			}
			finally
			{
				// Release both GDI objects.
				if (hLPNew != IntPtr.Zero)
					ExtCursor.DeleteObject(hLPNew);
				if (hLPOld != IntPtr.Zero)
					ExtCursor.DeleteObject(hLPOld);
			}
		}

		private void LoadFromStreamEx(byte[] pCursorData, bool pDefaultSize, Size pPreferredSize)
		{
			MemoryStream loMs = new MemoryStream(pCursorData);
			try
			{
				this.LoadFromStreamEx(loMs, pDefaultSize, pPreferredSize);
			}
			finally
			{
				loMs.Dispose();
			}
		}

		/// <summary>
		/// LoadImage with LR_LOADFROMFILE accepts only a file path, so the stream is written to a
		/// temporary file first. The file is closed before LoadImage opens it. The temporary file
		/// is deleted afterwards whether or not the load worked; a failed delete is ignored so that
		/// it cannot hide the load result.
		/// </summary>
		private bool LoadFromStreamEx(System.IO.Stream pCursorStream, bool pDefaultSize, Size pPreferredSize)
		{
			bool loReturn = false;

			FileStream loFS = null;
			string lsFilename = "";
			try
			{
				lsFilename = System.IO.Path.GetTempFileName();

				loFS = new System.IO.FileStream(lsFilename, FileMode.Open, FileAccess.Write, FileShare.None);
				StreamTransfer(pCursorStream, loFS);
				loFS.Flush();
				loFS.Close();
				loFS.Dispose();
				loFS = null;

				loReturn = this.LoadFromFileEx(lsFilename, pDefaultSize, pPreferredSize);
			}
			finally
			{
				if (loFS != null)
				{
					loFS.Close();
					loFS.Dispose();
					loFS = null;
				}

				if (lsFilename != "")
				{
					if (System.IO.File.Exists(lsFilename))
					{
						try
						{
							System.IO.File.Delete(lsFilename);
						}
						catch
						{ }
					}
				}
			}

			return loReturn;
		}

		/// <summary>
		/// This stores the size settings before loading, so a later rebuild uses the same values.
		/// With LR_DEFAULTSIZE and a size of (0,0), the system metric cursor size is used. Without
		/// the flag, (0,0) means the cursor's own size. Returns false when LoadImage gives no
		/// handle.
		/// </summary>
		private bool LoadFromFileEx(string pFilename, bool pDefaultSize, Size pPreferredSize)
		{
			this._DefaultSize = pDefaultSize;
			this._PreferredSize = new Size(pPreferredSize.Width, pPreferredSize.Height);

			int lnLoadFlags = LR_LOADFROMFILE;
			if (this._DefaultSize)
				lnLoadFlags = lnLoadFlags | LR_DEFAULTSIZE;

			return this.AssignHCursor(ExtCursor.LoadImage(IntPtr.Zero, pFilename, IMAGE_CURSOR, this._PreferredSize.Width, this._PreferredSize.Height, lnLoadFlags), true);
		}

		private void LoadFromStream(byte[] pCursorData)
		{
			MemoryStream loMs = new MemoryStream(pCursorData);
			try
			{
				this.LoadFromStream(loMs);
			}
			finally
			{
				loMs.Dispose();
			}
		}

		/// <summary>
		/// This loads through a temporary file in the same way as LoadFromStreamEx, using the
		/// component's current size settings. Unlike LoadFromStreamEx, it throws when no handle is
		/// produced, so the byte and stream constructors never return without a cursor silently.
		/// </summary>
		private void LoadFromStream(System.IO.Stream pCursorStream)
		{
			FileStream loFS = null;
			string lsFilename = "";
			try
			{
				lsFilename = System.IO.Path.GetTempFileName();

				loFS = new System.IO.FileStream(lsFilename, FileMode.Open, FileAccess.Write, FileShare.None);
				StreamTransfer(pCursorStream, loFS);
				loFS.Flush();
				loFS.Close();
				loFS.Dispose();
				loFS = null;

				int lnLoadFlags = LR_LOADFROMFILE;
				if (this._DefaultSize)
					lnLoadFlags = lnLoadFlags | LR_DEFAULTSIZE;

				bool lbLoaded = this.AssignHCursor(ExtCursor.LoadImage(new IntPtr(0), lsFilename, IMAGE_CURSOR, this._PreferredSize.Width, this._PreferredSize.Height, lnLoadFlags), true);

				if (!lbLoaded)
					throw new Exception("Unable to load cursor");
			}
			finally
			{
				if (loFS != null)
				{
					loFS.Close();
					loFS.Dispose();
					loFS = null;
				}

				if (lsFilename != "")
				{
					if (System.IO.File.Exists(lsFilename))
					{
						try
						{
							System.IO.File.Delete(lsFilename);
						}
						catch
						{ }
					}
				}
			}
		}

		/// <summary>
		/// Releases the current cursor. The managed Cursor wrapper is always disposed. The native
		/// handle is destroyed only when this component owns it, so a handle received from the
		/// shared repository without ownership is left alive for the other users. State is cleared
		/// only when DestroyCursor succeeds; on failure the handle and ownership flag stay as they
		/// were.
		/// </summary>
		private void DropCursor(bool disposing)
		{
			if (this._Cursor != null)
			{
				this._Cursor.Dispose();
				this._Cursor = null;
			}

			if (this._OwnedHandle)
			{
				if (this._HCursor != IntPtr.Zero)
				{
					try
					{
						if (DestroyCursor(this._HCursor))
						{
							this._HCursor = IntPtr.Zero;
							this._OwnedHandle = false;

							// Not raised while the component itself is being disposed.
							if (!disposing)
								this.DoHandleDestroyed();
						}
					}
					catch
					{ }
				}
			}
		}

		/// <summary>
		/// Rebuilds the cursor from whatever source fields are set. The order matters. First the
		/// old cursor is dropped. Then at runtime a shared handle is tried, only for File and
		/// ResxResource sources. If that fails, any stale repository entry is removed so that an
		/// unshared cursor is never listed. Then a persisted stream is used if present, and only
		/// after that the file or resource itself.
		/// </summary>
		private void ReBuildCursor()
		{
			this.DropCursor(false);

			if (!this.DesignMode && this._SharedHandle)
			{
				if ((this._LoadFrom == _DesignLoadCursorFrom.File) || (this._LoadFrom == _DesignLoadCursorFrom.ResxResource))
				{
					if (ExtCursorsSharedRepository.Instance.AssignSharedHandle(this, this._DefaultSize, this._PreferredSize, null))
						return;
				}
			}

			// If it's not shared, then make sure it's never in the dictionary.
			if (!this.DesignMode)
				ExtCursorsSharedRepository.Instance.RemovePreviousReferences(this, true);

			// A stored stream takes priority over the file or resource named by the other fields.
			// This is how design-time data serialized through CursorStream is rebuilt at runtime
			// without the original file.
			if (this._CursorStream != null)
			{
				this.LoadFromStreamEx(this._CursorStream, this._DefaultSize, this._PreferredSize);
				return;
			}

			if (this._LoadFrom == _DesignLoadCursorFrom.File)
			{
				// The file is resolved through LocalPath, so the application-folder search applies
				// at runtime. In the designer the file is then copied into `_CursorStream` so that
				// it can be serialized with the form.
				this.LoadFromFileEx(this.LocalPath, this._DefaultSize, this._PreferredSize);
				if (this.DesignMode && this._Cursor != null)
					this.LoadCursorStreamFromFile(_CursorLocation);
			}
			else if (this._LoadFrom == _DesignLoadCursorFrom.ResxResource)
			{
				if (this.DesignMode)
				{
					// In the designer the resource is read from the .resx source file named in
					// `_Filename`, not from an assembly. The stream is kept only if the load
					// succeeded.
					if (this.LoadFromFileEx(this._Filename, this._DefaultSize, _PreferredSize))
						this.LoadCursorStreamFromFile(this._Filename);
				}
				else
				{
					try
					{
						// At runtime the resource is looked up in the entry assembly under
						// `_ResXName`. The bytes are kept in `_CursorStream`, so later rebuilds,
						// such as a size change, reuse them through the stream branch above.
						Assembly entryAssembly = System.Reflection.Assembly.GetEntryAssembly();
						ResourceManager mgr = new ResourceManager(this._ResXName, entryAssembly);

						byte[] lbytBimapData = (byte[])mgr.GetObject(this._ResourceName, null);
						this._CursorStream = new System.IO.MemoryStream(lbytBimapData);
						this.LoadFromStreamEx(this._CursorStream, this._DefaultSize, this._PreferredSize);
					}
					catch (Exception ex)
					{
						// A missing or unreadable resource is reported in a message box instead of
						// thrown. The component is then left without a cursor.
						MessageBox.Show("Error loading cursor resource: " + this._ResXName + "." + this._ResourceName + "\r" + ex.Message, "ExtCursor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
			}
		}

		/// <summary>
		/// Copies the whole source into the destination in one buffer. The source must be seekable
		/// and report its Length. A length above Int32.MaxValue makes Convert.ToInt32 throw
		/// OverflowException. The source is rewound both before and after the copy, so the same
		/// stream (for example `_CursorStream`) can be copied again on the next rebuild.
		/// </summary>
		private static void StreamTransfer(System.IO.Stream Source, System.IO.Stream Destination)
		{
			Int32 lnStreamLength = Convert.ToInt32(Source.Length);
			Source.Seek(0, SeekOrigin.Begin);
			Byte[] lbytStreamData = new Byte[lnStreamLength];
			Source.Read(lbytStreamData, 0, lnStreamLength);
			Destination.Write(lbytStreamData, 0, lnStreamLength);
			Source.Seek(0, SeekOrigin.Begin);
		}

		/// <summary>
		/// At runtime with CursorLocationLocal set, this searches the application folder for the
		/// cursor file. Otherwise, and always in the designer, it returns CursorLocation unchanged.
		/// </summary>
		internal string LocalPath
		{
			get
			{
				if (!this.DesignMode)
				{
					if (this._CursorFileLocal)
					{
						// e.g.
						// this._CursorLocation = "path\to\file.cur"
						// AppPath = "c:\path\to\appFolder"				

						string lsRootPart = _CursorLocation;
						string lsAppPathPart = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
						string lsCursorFolderPart = System.IO.Path.GetDirectoryName(this._CursorLocation);
						string lsTriedFolderPart = "";

						// Each pass tries the file name under the app folder and the folders tried
						// so far, and then puts the next folder taken from the end of the cursor's
						// folder path in front of those. For example, with the app folder "c:\app"
						// and the cursor "path\to\file.cur", the passes try "c:\app\file.cur", then
						// "c:\app\to\file.cur", then "c:\app\path\to\file.cur". When the folder
						// part runs out, the last path tried is returned even if it does not exist.
						bool lbMatch = false;
						do
						{
							// c:\appfolder + folders tried so far + \ + file.cur
							lsRootPart = lsAppPathPart + lsTriedFolderPart + @"\" + System.IO.Path.GetFileName(lsRootPart);

							lbMatch = File.Exists(lsRootPart);

							if (!lbMatch)
							{
								if (string.IsNullOrEmpty(lsCursorFolderPart))
									break;

								// Put the last folder of the cursor path in front of the folders tried so far for the next pass.
								// e.g. "c:\appfolder" + "\path\to" + "\file.cur"
								lsTriedFolderPart = @"\" + System.IO.Path.GetFileName(lsCursorFolderPart) + lsTriedFolderPart;
								lsCursorFolderPart = System.IO.Path.GetDirectoryName(lsCursorFolderPart);
							}
						}
						while (!lbMatch);

						return lsRootPart;
					}
				}
				return this._CursorLocation;
			}
		}
		#endregion

		#region "Internal Procedures - Accessible to ExtCursorsSharedRepository"
		/// <summary>
		/// Every handle enters the component here. A zero handle changes nothing and returns false,
		/// which callers read as "load failed". A non-zero handle replaces `_HCursor` and `_Cursor`
		/// and raises HandleCreated. It does not release the previous handle, so callers drop the
		/// old cursor first, as ReBuildCursor does. `Owned` decides whether DropCursor later calls
		/// DestroyCursor on this handle.
		/// </summary>
		internal bool AssignHCursor(IntPtr HCursor, bool Owned)
		{
			bool lbHandleCreated = false;

			if (HCursor != IntPtr.Zero)
			{
				lbHandleCreated = true;
				this._OwnedHandle = Owned;
				this._HCursor = HCursor;
				this._Cursor = new System.Windows.Forms.Cursor(this._HCursor);

				this.DoHandleCreated();
			}

			return lbHandleCreated;
		}
		#endregion

		#region "Private Procedures"
		private void ClearAll()
		{
			this.ClearCursorStream();
			this._LoadFrom = _DesignLoadCursorFrom.None;
			this._Filename = "";
			this._CursorLocation = "";
			this._ResourceName = "";
			this._ResXName = "";
		}

		private void ClearCursorStream()
		{
			if (this._CursorStream != null)
			{
				this._CursorStream.Dispose();
				this._CursorStream = null;
			}
		}

		private bool LoadCursorStreamFromFile(string Filename)
		{
			bool lbReturn = false;

			ClearCursorStream();

			FileStream loFs = null;
			try
			{
				loFs = new System.IO.FileStream(Filename, FileMode.Open, FileAccess.Read);
				this._CursorStream = new System.IO.MemoryStream();
				StreamTransfer(loFs, this._CursorStream);
				lbReturn = true;
			}
			catch (Exception exi)
			{
				MessageBox.Show("Error loading cursor from filename: " + Filename + "\r" + exi.Message, "ExtCursor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClearCursorStream();
			}
			finally
			{
				if (loFs != null)
				{
					loFs.Close();
					loFs.Dispose();
				}
			}

			return lbReturn;
		}
		#endregion

		#region "Internal Procedures -- invoked on HandleCreated/Destroyed"
		/// <summary>
		/// HandleCreated is raised only at runtime and outside BeginInit/EndInit. While the form is
		/// initializing, the handle is built once in EndInit and the event is not raised.
		/// </summary>
		internal void DoHandleCreated()
		{
			// Only raise the event at runtime and not while initializing.
			if (!this.DesignMode && !this._Initializing)
			{
				Delegate hndHandleCreated = Events[EventHandleCreated];

				if (hndHandleCreated != null)
					hndHandleCreated.DynamicInvoke(new object[] { this, new EventArgs() });
			}
		}

		private void DoHandleDestroyed()
		{
			// Only raise the event at runtime and not while initializing.
			if (!this.DesignMode && !this._Initializing)
			{
				Delegate hndHandleDestroyed = Events[EventHandleDestroyed];

				if (hndHandleDestroyed != null)
					hndHandleDestroyed.DynamicInvoke(new object[] { this, new EventArgs() });
			}
		}
		#endregion

		#region "Public Properties"
		/// <summary>
		/// Gets the cursor.
		/// </summary>
		/// <value>The cursor.</value>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ReadOnly(true)]
		public System.Windows.Forms.Cursor Cursor
		{
			get { return this._Cursor; }
		}

		/// <summary>
		/// Gets the cursor handle.
		/// </summary>
		/// <value>The handle.</value>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ReadOnly(true)]
		public IntPtr Handle
		{
			get { return this._HCursor; }
		}

		/// <summary>
		/// Gets a value indicating whether the cursor handle has been created.
		/// </summary>
		/// <value><c>true</c> if the handle is created; otherwise, <c>false</c>.</value>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ReadOnly(true)]
		public bool IsHandleCreated
		{
			// True whenever a non-zero handle is held, whether this component owns it or shares
			// it.
			get { return this._HCursor != IntPtr.Zero; }
		}

		/// <summary>
		/// Gets or sets the cursorstream data.
		/// </summary>
		/// <remarks>
		/// Used to persit data at design-time.
		/// </remarks>
		/// <value>The cursor stream.</value>
		[
			Browsable(false),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
			DefaultValue(null),
			RefreshProperties(RefreshProperties.All),
			EditorBrowsable(EditorBrowsableState.Never)
		]
		public ExtCursorFileStreamer CursorStream
		{
			get
			{
				// Stream data is exposed for serialization only when the cursor has no other
				// recorded source (None) or comes from a local (form) resource. File and resource
				// sources persist through their own properties instead.
				if (((this._LoadFrom == _DesignLoadCursorFrom.None) || (this._LoadFrom == _DesignLoadCursorFrom.LocalResource)) & (this._CursorStream != null))
				{
					ExtCursorFileStreamer lo = new ExtCursorFileStreamer(this._CursorStream);
					return lo;
				}
				else
					return null;
			}
			set
			{
				// An empty payload clears the stored stream, so the next rebuild falls back to the
				// other source fields.
				if (value.CursorData.Length == 0)
				{
					this._CursorStream = null;
					return;
				}

				this._CursorStream = new System.IO.MemoryStream();
				this._CursorStream.Write(value.CursorData, 0, value.CursorData.Length);
			}
		}

		/// <summary>
		/// Gets or sets the resource location of the cursor to display.
		/// </summary>
		/// <remarks>
		/// Used to persit data at design-time.
		/// </remarks>
		/// <value>The resource location.</value>
		[
			Browsable(false),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
			DefaultValue(""),
			EditorBrowsable(EditorBrowsableState.Never)
		]
		public string Resource
		{
			get
			{
				if (this._LoadFrom == _DesignLoadCursorFrom.ResxResource)
					return this._Filename + ";" + this._ResXName + ";" + this._ResourceName;

				return "";
			}
			set
			{
				// The value must have the form "file;resx;resource" with exactly three parts. Any
				// other non-empty value clears the source fields but leaves the previous load
				// mode. An empty string changes nothing.
				if (value != "")
				{
					this._CursorLocation = "";
					this._Filename = "";
					this._ResourceName = "";
					this._ResXName = "";

					string[] lsValues = value.Split(';');
					if (lsValues.Length == 3)
					{
						this._LoadFrom = _DesignLoadCursorFrom.ResxResource;
						this._Filename = lsValues[0];
						this._ResXName = lsValues[1];
						this._ResourceName = lsValues[2];

						// During initialization only the fields are stored; EndInit performs the
						// single rebuild.
						if (!this._Initializing)
						{
							if (!this.LoadCursorStreamFromFile(this._Filename))
								this.ClearAll();

							this.ReBuildCursor();
						}
					}
				}
			}
		}

		/// <summary>
		/// Gets or sets the file location of the cursor resource file to display.
		/// </summary>
		/// <remarks>
		/// Used at design-time.
		/// </remarks>
		/// <value>The cursor file.</value>
		[
			Category("Cursor"),
			Description("The cursor stored in this component."),
			DefaultValue(""),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
			RefreshProperties(RefreshProperties.All),
			Editor("ExtCursors.Design.ExtCursorEditor", typeof(System.Drawing.Design.UITypeEditor)),
			TypeConverter("ExtCursors.Design.ExtCursorFileConverter"),
			DisplayName("Cursor"),
			DesignOnly(true),
			EditorBrowsable(EditorBrowsableState.Never)
		]
		public string CursorFile
		{
			get
			{
				if (this._LoadFrom == _DesignLoadCursorFrom.ResxResource)
					return this._Filename + ";" + this._ResXName + ";" + this._ResourceName;

				return this._Filename;
			}
			// This setter acts only in the designer. At runtime assignments are ignored, and the
			// cursor comes from CursorLocation, Resource or CursorStream.
			set
			{
				// Required for the ExtCursorEditor designer.
				if (this.DesignMode)
				{
					if (value != _Filename)
					{
						if (value == "")
						{
							this.ClearAll();
							this.ReBuildCursor();
							return;
						}
						else if (value.IndexOf(';') > -1)
						{
							// Embedded Resource
							string[] lsValues = value.Split(';');
							if (lsValues.Length == 3)
							{
								this._LoadFrom = _DesignLoadCursorFrom.ResxResource;
								this._CursorLocation = "";
								this._Filename = lsValues[0];
								this._ResXName = lsValues[1];
								this._ResourceName = lsValues[2];
								if (!this._Initializing)
								{
									if (!this.LoadCursorStreamFromFile(this._Filename))
										this.ClearAll();
								}
							}
							else
								this.ClearAll();

							this.ReBuildCursor();
							return;
						}
						else if (System.IO.File.Exists(value))
						{
							this._LoadFrom = _DesignLoadCursorFrom.LocalResource;
							this._Filename = value;
							this._SharedHandle = false;
							this._CursorLocation = "";
							this._ResourceName = "";
							this._ResXName = "";

							if (!this._Initializing)
							{
								if (!this.LoadCursorStreamFromFile(this._Filename))
									this.ClearAll();

								this.ReBuildCursor();
							}
						}
						else
						{
							this.ClearAll();
							this.ReBuildCursor();
						}
					}
				}
			}
		}

		/// <summary>
		/// Gets/sets the location of the cursor file.
		/// </summary>
		/// <remarks>
		/// Used at runtime to replace images from a file location. The file MUST exist.
		/// </remarks>
		[
			Category("Cursor"),
			Description("Specifies the file location from which the cursor is loaded at runtime."),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
			RefreshProperties(RefreshProperties.All),
			DefaultValue(""),
			EditorBrowsable(EditorBrowsableState.Never)
		]
		public string CursorLocation
		{
			get { return _CursorLocation; }
			set
			{
				if (value != _CursorLocation)
				{
					if (this.DesignMode)
					{
						// Only the designer checks that the file exists. At runtime the path may
						// be relative and is resolved later through LocalPath.
						if (!File.Exists(value))
							throw new Exception("The cursor file '" + value + "' does not exist");
					}

					this._LoadFrom = _DesignLoadCursorFrom.File;
					this._CursorLocation = value;
					this._Filename = "";
					this._ResourceName = "";
					this._ResXName = "";

					if (!this._Initializing)
					{
						// The file is copied into the stream immediately. If this fails, every
						// source is cleared before the rebuild, so the component ends up with no
						// cursor instead of a stale one.
						if (!this.LoadCursorStreamFromFile(this.LocalPath))
							this.ClearAll();

						this.ReBuildCursor();
					}
				}
			}
		}

		/// <summary>
		/// Gets/sets whether to use a copy of the Cursor file in the application directory at runtime.
		/// </summary>
		/// <remarks>
		/// If CursorLocation is set to a file and LocalFile is TRUE then at runtime the file is load from the 
		/// same relative location of the application folder.  If TRUE and the relative location does not exist 
		/// then the application folder is scanned for the filename.
		/// </remarks>
		[
			Category("Cursor"),
			Description("Determines whether the cursor file, specified by CursorLocation, will be in the application directory at runtime."),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
			RefreshProperties(RefreshProperties.All),
			DefaultValue(false),
			EditorBrowsable(EditorBrowsableState.Never)
		]
		public bool CursorLocationLocal
		{
			get { return this._CursorFileLocal; }
			set
			{
				this._CursorFileLocal = value;
			}
		}

		/// <summary>
		/// Gets/sets whether to share the cursor handle across all ExtCursor components using the same cursor source.
		/// </summary>
		/// <remarks>
		/// Under certain conditions the cursor handle will be shared which reduced the memory footprint. Shared handles can only
		/// be used where the cursor is loaded from a file or project resource - not when the cursor is loaded from a local (form) resource.
		/// </remarks>
		[
			Category("Cursor"),
			Description("Determines whether the cursor handle is shared at runtime - the handle is re-used by all ExtCursor components using the same cursor source.\r" +
				"\r" +
				"Shared handles can only be used where the cursor is loaded from a file or project resource - not when the cursor is loaded from a local (form) resource."),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
			RefreshProperties(RefreshProperties.All),
			DefaultValue(false),
			EditorBrowsable(EditorBrowsableState.Never)
		]
		public bool SharedHandle
		{
			get { return this._SharedHandle; }
			set
			{
				// Only certain cursor types support shared handles.
				if (this._Initializing || (this._LoadFrom == _DesignLoadCursorFrom.ResxResource) || (this._LoadFrom == _DesignLoadCursorFrom.File))
				{
					this._SharedHandle = value;
				}
			}
		}

		/// <summary>
		/// Gets/sets the preferred size if the default size is not used.
		/// </summary>
		/// <remarks>
		/// Specifies the preferred size of the cursor overriding any sizing set by the SizeDefault property which can cause
		/// resizing of the cursor. Useful for creating custom cursors from images to specified size (e.g. in Cursors). If the 
		/// cursor contains multiple sizes and it is not forced to be resized then an exact match will be scanned for prior to
		/// using the first cursor in the target cursor file. The SizePreferred value is also used when using the 
		/// SizeDefault = true which refers to the minimum preffered size (if the image is 32x32 and the SizePreferred is 
		/// 16x16 then it means that the cursor must be at least 16x16).
		/// 
		/// If the SizePreferred is (0,0) and the SizeDefault property is set to 'true' then default system metric size 
		/// for cursors is used.  If this property is set to (0,0) and the SizeDefault property is set to 'false' then 
		/// the actual size of the cursor is used.
		/// </remarks>
		[
			Category("Cursor Sizing"),
			Description("The preferred size of the cursor.\r\rIf this property is set to (0,0) and the SizeDefault property is set to 'true' then default system metric size for cursors is used.  If this property is set to (0,0) and the SizeDefault property is set to 'false' then the actual size of the cursor is used (if the cursor contains multiple sizes then the first is used)."),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
			RefreshProperties(RefreshProperties.All),
			DefaultValue(typeof(Size), "0,0")
		]
		public Size SizePreferred
		{
			get { return this._PreferredSize; }
			set
			{
				// Cursors built from images have a fixed size, so any attempt to resize them
				// throws.
				if (this._LoadFrom == _DesignLoadCursorFrom.FromImage)
					throw new Exception("SizePreferred property cannot be set on cursors created from an image.");

				// The cursor is rebuilt only when the size actually changes, so setting the same
				// size does not recreate the handle.
				if ((value.Width != this._PreferredSize.Width) || (value.Height != this._PreferredSize.Height))
				{
					this._PreferredSize = new Size(value.Width, value.Height);

					if (!this._Initializing)
						this.ReBuildCursor();
				}
			}
		}

		/// <summary>
		/// Gets/sets the whether to use a comfortable default size the cursor overriding any sizing set by the 
		/// SizePreferred.
		/// </summary>
		/// <remarks>
		/// Specifies where to use default sizing for the cursor which will override any size set by the
		/// SizePreferred property. 
		/// 
		/// If this property is 'true' and the SizePreferred is (0,0) the default system metric size for cursors is used.  
		/// If this property is 'false' and the SizePreferred is (0,0) then the actual size of the cursor is used 
		/// (if the cursor contains multiple sizes then the first is used).
		/// </remarks>
		[
			Category("Cursor Sizing"),
			Description("Determines whether to use default system metric size for the cursor.\r\rIf this property is 'true' and the SizePreferred is (0,0) the default system metric size for cursors is used.  If this property is 'false' and the SizePreferred is (0,0) then the actual size of the cursor is used (if the cursor contains multiple sizes then the first is used)."),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
			RefreshProperties(RefreshProperties.All),
			DefaultValue(true)
		]
		public bool SizeDefault
		{
			get { return this._DefaultSize; }
			set
			{
				if (this._LoadFrom == _DesignLoadCursorFrom.FromImage)
					throw new Exception("SizeDefault property cannot be set on cursors created from an image.");

				if (value != this._DefaultSize)
				{
					this._DefaultSize = value;

					if (!this._Initializing)
						this.ReBuildCursor();
				}
			}
		}

		/// <summary>
		/// Gets the cursor hotspot.
		/// </summary>
		/// <value>The hot spot.</value>
		[
			Category("Information"),
			Description("The HotSpot point within the cursor."),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
			RefreshProperties(RefreshProperties.All),
			DefaultValue(typeof(Point), "0,0"),
			ParenthesizePropertyName(true),
			ReadOnly(true)
		]
		public Point HotSpot
		{
			get
			{
				if (this._Cursor != null)
					return this._Cursor.HotSpot;
				return new Point(0, 0);
			}
		}

		/// <summary>
		/// Gets the size of the cursor.
		/// </summary>
		/// <value>The size.</value>
		[
			Category("Information"),
			Description("The size of the cursor."),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
			RefreshProperties(RefreshProperties.All),
			DefaultValue(typeof(Size), "0,0"),
			ParenthesizePropertyName(true),
			ReadOnly(true)
		]
		public Size Size
		{
			get
			{
				if (this._Cursor != null)
					return this._Cursor.Size;
				return new Size(0, 0);
			}
		}
		#endregion

		#region "Events"
		/// <summary>
		/// Occurs when the cursor handle is created.
		/// </summary>
		[Category("Events"), Description("Occurs when the cursor handle is created.")]
		public event EventHandler HandleCreated
		{
			add { this.Events.AddHandler(EventHandleCreated, value); }
			remove { this.Events.RemoveHandler(EventHandleCreated, value); }
		}

		/// <summary>
		/// Occurs when the cursor handle is destroyed.
		/// </summary>
		[Category("Events"), Description("Occurs when the cursor handle is destroyed.")]
		public event EventHandler HandleDestroyed
		{
			add { this.Events.AddHandler(EventHandleDestroyed, value); }
			remove { this.Events.RemoveHandler(EventHandleDestroyed, value); }
		}
		#endregion

		#region "ISupportInitialize Implementation"
		/// <summary>
		/// Signals the object that initialization is starting.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void BeginInit()
		{
			this._Initializing = true;
		}

		/// <summary>
		/// Signals the object that initialization is complete.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void EndInit()
		{
			// The rebuild is deferred until the end of initialization, so all properties assigned
			// by the designer are applied with a single load.
			if (this._Initializing)
			{
				this._Initializing = false;
				this.ReBuildCursor();
			}
		}
		#endregion

		#region "Dispose"
		/// <summary>
		/// Releases the unmanaged resources used by the Component and optionally releases the managed resources.
		/// </summary>
		/// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
		protected override void Dispose(bool disposing)
		{
			// The repository is notified before the cursor is dropped, so it stops handing out
			// this handle first. The `_Disposed` flag makes repeated Dispose calls release nothing
			// twice.
			if (!this._Disposed)
			{
				// Remove previous references to cursor shared handle.
				if (this._SharedHandle && ExtCursorsSharedRepository.Exists)
					ExtCursorsSharedRepository.Instance.ExtCursor_Disposed(this);

				// Free un-managed / Non-dispose Objects.
				this.DropCursor(true);

				// Dispose managed member objects.
				if (this._CursorStream != null)
					this._CursorStream.Dispose();

				// The stream is disposed but the field is not cleared; the `_Disposed` flag is
				// what prevents reuse.
				this._Disposed = true;
			}

			base.Dispose(disposing);
		}
		#endregion
	}
}
