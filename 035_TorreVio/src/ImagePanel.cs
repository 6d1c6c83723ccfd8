/*
 * Provides a Windows Forms control that hands its surface to an IStreamWindow and turns mouse
 * input into pan and zoom requests on that window. Assigning StreamWindow links the panel and the
 * window to each other and settles which overlays apply. Move, ZoomIn and ZoomOut forward to the
 * window and do nothing when none is attached. A mouse down starts a pan or zooms at the click
 * point, mouse moves send relative pan steps, the wheel zooms, and a mouse up ends the pan, while
 * ResetCursor_ keeps the cursor in step with that state. Cursors and the design-time bitmap come
 * from embedded resources and are freed in Dispose.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace TorreVio
{
	[ToolboxBitmap(typeof(ImagePanel), "TorreVio.ImagePanel.ico")]
	[Description("Streams images from an Galrarel Control Center server.")]
	public class ImagePanel : Control
	{
		/// <summary>
		/// Bitmap.GetHicon handles must be freed with DestroyIcon, and ReleaseResources_ does this
		/// for each of the four cursor icons.
		/// </summary>
		[DllImport("user32.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto, EntryPoint = "DestroyIcon")]
		[return: MarshalAs(UnmanagedType.Bool)]
		private static extern bool DestroyIcon(IntPtr handle);

		/// <summary>
		/// Lays a 32-bit value over two 16-bit halves, so on little-endian hosts Low reads the
		/// lower word and High reads the upper word. For example, 0x00C80064 gives Low 100 and High
		/// 200. The halves are signed, so a word of 0xFFFF reads as -1.
		/// </summary>
		[StructLayout(LayoutKind.Explicit, CharSet = CharSet.None, Pack = 8)]
		private class LoHiWord
		{
			[FieldOffset(0)]
			public int Number;

			[FieldOffset(0)]
			public short Low;

			[FieldOffset(2)]
			public short High;

			public LoHiWord(int input)
			{
				Number = input;
			}
		}

		/// <summary>
		/// This is the attached window that receives every pan, zoom, overlay and rectangle
		/// request. While it is null those requests are ignored and the getters return empty
		/// values.
		/// </summary>
		private IStreamWindow m_streamWindow;

		/// <summary>
		/// Stays null when no matching embedded resource set was found, and then every cursor and
		/// bitmap load does nothing.
		/// </summary>
		private ResourceManager m_pResourceManager;

		private bool m_bAutoMouse;

		private ImagePanelMouseAction m_mouseAction;

		/// <summary>
		/// True from a mouse down that starts a pan until the next mouse up. While set, the
		/// closed-hand cursor shows and mouse moves pan.
		/// </summary>
		private bool m_bPanning;

		/// <summary>
		/// Holds the pointer position of the previous event during a pan. Each move pans by the
		/// offset from this point and then replaces it.
		/// </summary>
		private Point m_lastMousePt;

		private Cursor m_pOpenHandCursor;

		/// <summary>
		/// Holds the icon handle behind m_pOpenHandCursor so it can be destroyed in
		/// ReleaseResources_. The other icon fields pair with their cursors the same way.
		/// </summary>
		private IntPtr m_openHandIcon;

		private Cursor m_pClosedHandCursor;

		private IntPtr m_closedHandIcon;

		private Cursor m_pZoomInCursor;

		private IntPtr m_zoomInIcon;

		private Cursor m_pZoomOutCursor;

		private IntPtr m_zoomOutIcon;

		/// <summary>
		/// Set once overlays have been chosen, either by the Overlays setter or by adopting the
		/// first window's overlays. After that, attaching a window pushes m_currentOverlays to the
		/// window instead of reading them from it.
		/// </summary>
		private bool m_bOverlaysApplied;

		private Overlay m_currentOverlays;

		/// <summary>
		/// Set by a double-click message and consumed by the next HandleMouseUp_, which then raises
		/// double-click events instead of click events.
		/// </summary>
		private bool m_bDoubleClicking;

		/// <summary>
		/// Loaded on the first design-mode paint and disposed in ReleaseResources_.
		/// </summary>
		private Bitmap m_pGalrarelBitmap;

		[Browsable(false)]
		public IStreamWindow StreamWindow
		{
			get
			{
				return m_streamWindow;
			}
			set
			{
				// Detaches the previous window so it no longer refers to this panel.
				if (m_streamWindow != null)
				{
					m_streamWindow.StreamControl = null;
				}
				m_streamWindow = value;
				if (value != null)
				{
					// On the first attach, when no overlays have been chosen yet, the panel adopts
					// the window's own overlays; otherwise the panel's choice wins. For example,
					// setting Overlays before attaching makes the new window take the panel's
					// value.
					if (!m_bOverlaysApplied)
					{
						m_currentOverlays = StreamWindow.Overlays;
						m_bOverlaysApplied = true;
					}
					// Goes through the Overlays setter, which also forwards the value to the new
					// window.
					Overlays = m_currentOverlays;
					if (m_streamWindow != null)
					{
						m_streamWindow.StreamControl = this;
					}
				}
			}
		}

		[Description("Specifies the overlays to show on the image panel.")]
		public Overlay Overlays
		{
			get
			{
				return m_currentOverlays;
			}
			set
			{
				// Recording the choice stops a later StreamWindow assignment from replacing it
				// with the window's overlays.
				m_currentOverlays = value;
				m_bOverlaysApplied = true;
				if (m_streamWindow != null)
				{
					m_streamWindow.Overlays = value;
				}
			}
		}

		[Description("Specifies whether the control should implement basic mouse controls.")]
		public bool DefaultMouseBehavior
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return m_bAutoMouse;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				m_bAutoMouse = value;
				// The cursor depends on this flag, so it is refreshed immediately.
				ResetCursor_();
			}
		}

		[Description("Specifies the default action that should occur when the user clicks on the image panel.")]
		public ImagePanelMouseAction DefaultMouseAction
		{
			get
			{
				return m_mouseAction;
			}
			set
			{
				m_mouseAction = value;
				ResetCursor_();
			}
		}

		[Browsable(false)]
		public Rectangle SourceImageDimensions
		{
			get
			{
				if (m_streamWindow != null)
				{
					return m_streamWindow.SourceImageDimensions;
				}
				// An empty rectangle means no window is attached.
				return default(Rectangle);
			}
		}

		[Description("Specifies the part of the image to display.")]
		public Rectangle DisplayedSourceRect
		{
			get
			{
				if (m_streamWindow != null)
				{
					return m_streamWindow.DisplayedSourceRect;
				}
				return default(Rectangle);
			}
			set
			{
				// Without a window the value is dropped, not kept for later.
				if (m_streamWindow != null)
				{
					m_streamWindow.DisplayedSourceRect = value;
				}
			}
		}

		public ImagePanel()
		{
			m_streamWindow = null;
			m_bAutoMouse = true;
			m_bPanning = false;
			m_bOverlaysApplied = false;
			m_currentOverlays = Overlay.None;
			m_bDoubleClicking = false;
			// Tracks whether setup finished, so the finally block can dispose the half-built
			// control when a step throws. The exception still propagates to the caller.
			bool setupDone = false;
			try
			{
				// Selectable allows the Focus call in OnMouseDown to give this panel focus.
				SetStyle(ControlStyles.Selectable, value: true);
				UpdateStyles();
				LoadResources_();
				setupDone = true;
			}
			finally
			{
				if (!setupDone)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Disposes each cursor before destroying the icon handle it was built from, then disposes
		/// the design-time bitmap. Each step checks for null or zero first, so resources that never
		/// loaded are skipped.
		/// </summary>
		private void ReleaseResources_()
		{
			Cursor cursor = m_pOpenHandCursor;
			if (cursor != null)
			{
				((IDisposable)cursor).Dispose();
				m_pOpenHandCursor = null;
			}
			var pClosedHandCursor = m_pClosedHandCursor;
			if (pClosedHandCursor != null)
			{
				((IDisposable)pClosedHandCursor).Dispose();
				m_pClosedHandCursor = null;
			}
			Cursor pZoomInCursor = m_pZoomInCursor;
			if (pZoomInCursor != null)
			{
				((IDisposable)pZoomInCursor).Dispose();
				m_pZoomInCursor = null;
			}
			Cursor pZoomOutCursor = m_pZoomOutCursor;
			if (pZoomOutCursor != null)
			{
				((IDisposable)pZoomOutCursor).Dispose();
				m_pZoomOutCursor = null;
			}
			if (!m_openHandIcon.Equals(IntPtr.Zero))
			{
				DestroyIcon(m_openHandIcon);
			}
			if (!m_closedHandIcon.Equals(IntPtr.Zero))
			{
				DestroyIcon(m_closedHandIcon);
			}
			if (!m_zoomInIcon.Equals(IntPtr.Zero))
			{
				DestroyIcon(m_zoomInIcon);
			}
			if (!m_zoomOutIcon.Equals(IntPtr.Zero))
			{
				DestroyIcon(m_zoomOutIcon);
			}
			var pGalrarelBitmap = m_pGalrarelBitmap;
			if (pGalrarelBitmap != null)
			{
				((IDisposable)pGalrarelBitmap).Dispose();
				m_pGalrarelBitmap = null;
			}
		}

		private void ReleaseUnmanagedResources_()
		{
		}

		/// <summary>
		/// Pans by an offset given as a fraction of the panel size, as OnMouseMove computes it. The
		/// call is ignored when no window is attached.
		/// </summary>
		public void Move(PointF relativePoint)
		{
			if (m_streamWindow != null)
			{
				m_streamWindow.Move(relativePoint);
			}
		}

		/// <summary>
		/// Passes the zoom centre, as fractions of the panel size, and the delta straight to the
		/// window. The mouse handlers pass factors of 1 or less, such as 0.85.
		/// </summary>
		public void ZoomIn(PointF relativePoint, float delta)
		{
			if (m_streamWindow != null)
			{
				m_streamWindow.ZoomIn(relativePoint, delta);
			}
		}

		public void ZoomOut(PointF relativePoint, float delta)
		{
			if (m_streamWindow != null)
			{
				m_streamWindow.ZoomOut(relativePoint, delta);
			}
		}

		/// <summary>
		/// Builds the relative point from separate coordinates for the mouse handlers.
		/// </summary>
		private void StepZoomIn_(float x, float y, float delta)
		{
			PointF relativePoint = new PointF(x, y);
			ZoomIn(relativePoint, delta);
		}

		private void StepZoomOut_(float x, float y, float delta)
		{
			PointF relativePoint = new PointF(x, y);
			ZoomOut(relativePoint, delta);
		}

		/// <summary>
		/// Finds the embedded resource set whose name matches the pattern and loads the four
		/// cursors from it. A failure inside leaves the remaining cursors null, and ResetCursor_
		/// then shows the default cursor.
		/// </summary>
		private void LoadResources_()
		{
			string baseName = null;
			System.Reflection.Assembly executingAssembly = System.Reflection.Assembly.GetExecutingAssembly();
			if (!(executingAssembly == null))
			{
				System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex("^RalsaRex.RalsaRex");
				string[] manifestResourceNames = executingAssembly.GetManifestResourceNames();
				// If several resource names match, the last one wins.
				for (int i = 0; i < manifestResourceNames.Length; i++)
				{
					string resourceName = manifestResourceNames[i];
					if (regex.IsMatch(resourceName))
					{
						baseName = resourceName;
						// Strips the final dot segment, because ResourceManager takes the base
						// name without its extension. For example, "A.B.resources" becomes "A.B".
						int lastDot = resourceName.LastIndexOf('.');
						if (lastDot >= 0)
						{
							baseName = resourceName.Remove(lastDot);
						}
					}
				}
				if (baseName != null)
				{
					try
					{
						m_pResourceManager = new ResourceManager(baseName, executingAssembly);
						LoadCursor_("ImagePanCursor", ref m_openHandIcon, ref m_pOpenHandCursor);
						LoadCursor_("ImagePanGrabCursor", ref m_closedHandIcon, ref m_pClosedHandCursor);
						LoadCursor_("ImageZoomInCursor", ref m_zoomInIcon, ref m_pZoomInCursor);
						LoadCursor_("ImageZoomOutCursor", ref m_zoomOutIcon, ref m_pZoomOutCursor);
					}
					catch (Exception)
					{
					}
				}
			}
		}

		/// <summary>
		/// Turns a bitmap resource into an icon handle and a cursor, returning both through ref so
		/// the caller's fields own them. A missing or non-bitmap resource leaves both arguments
		/// unchanged, and exceptions are swallowed.
		/// </summary>
		private void LoadCursor_(string pString, ref IntPtr hIcon, ref Cursor pCursor)
		{
			if (m_pResourceManager != null)
			{
				try
				{
					Bitmap bitmap = m_pResourceManager.GetObject(pString) as Bitmap;
					if (bitmap != null)
					{
						hIcon = bitmap.GetHicon();
						pCursor = new Cursor(hIcon);
					}
				}
				catch (Exception)
				{
				}
			}
		}

		/// <summary>
		/// The as-cast yields null for a resource that is not a Bitmap, and an exception leaves
		/// pBitmap unchanged.
		/// </summary>
		private void LoadBitmap_(string pString, ref Bitmap pBitmap)
		{
			if (m_pResourceManager != null)
			{
				try
				{
					object @object = m_pResourceManager.GetObject(pString);
					pBitmap = (@object as Bitmap);
				}
				catch (Exception)
				{
				}
			}
		}

		/// <summary>
		/// Chooses the cursor in priority order. It shows no cursor when mouse handling is off or
		/// the action is the enum's zero value, then the closed hand while panning, then the cursor
		/// for the current action. A cursor that failed to load is null, which also shows the
		/// default.
		/// </summary>
		private void ResetCursor_()
		{
			if (!m_bAutoMouse || m_mouseAction == default(ImagePanelMouseAction))
			{
				Cursor = null;
				return;
			}
			if (m_bPanning)
			{
				Cursor = m_pClosedHandCursor;
				return;
			}
			switch (m_mouseAction)
			{
			case ImagePanelMouseAction.Pan:
				Cursor = m_pOpenHandCursor;
				break;
			case ImagePanelMouseAction.ZoomIn:
				Cursor = m_pZoomInCursor;
				break;
			case ImagePanelMouseAction.ZoomOut:
				Cursor = m_pZoomOutCursor;
				break;
			}
		}

		/// <summary>
		/// Raises click events from a raw button-up message. The truncating cast keeps the low 32
		/// bits of LParam, whose low and high words become x and y; for example, 0x00C80064 gives
		/// (100, 200). With StandardClick on, a pending double-click raises the two-click events if
		/// StandardDoubleClick is also on; otherwise the one-click events are raised. The flag is
		/// cleared in every case.
		/// </summary>
		private void HandleMouseUp_(ref Message m, MouseButtons button)
		{
			LoHiWord loHiWord = new LoHiWord(unchecked((int)((IntPtr)m.LParam).ToInt64()));
			int low = loHiWord.Low;
			int high = loHiWord.High;
			if (GetStyle(ControlStyles.StandardClick))
			{
				if (m_bDoubleClicking && GetStyle(ControlStyles.StandardDoubleClick))
				{
					OnDoubleClick(new MouseEventArgs(button, 2, low, high, 0));
					OnMouseDoubleClick(new MouseEventArgs(button, 2, low, high, 0));
				}
				else
				{
					OnClick(new MouseEventArgs(button, 1, low, high, 0));
					OnMouseClick(new MouseEventArgs(button, 1, low, high, 0));
				}
			}
			m_bDoubleClicking = false;
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					ReleaseResources_();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				try
				{
					ReleaseUnmanagedResources_();
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
		}

		/// <summary>
		/// Releasing any button ends a pan and restores the cursor for the current action.
		/// </summary>
		protected override void OnMouseUp(MouseEventArgs e)
		{
			if (m_bPanning)
			{
				m_bPanning = false;
				ResetCursor_();
			}
			base.OnMouseUp(e);
		}

		/// <summary>
		/// With mouse handling on, the right button always starts a pan, as does any button in Pan
		/// mode. Other buttons zoom by a factor of 0.85 in ZoomIn or ZoomOut mode, centred on the
		/// click. For example, a click at (160, 120) in a 320 by 240 panel zooms around (0.5, 0.5).
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			if (m_bAutoMouse)
			{
				Focus();
				if (m_mouseAction == ImagePanelMouseAction.Pan || e.Button == MouseButtons.Right)
				{
					m_bPanning = true;
					Point location = e.Location;
					m_lastMousePt = location;
					ResetCursor_();
				}
				else
				{
					switch (m_mouseAction)
					{
					case ImagePanelMouseAction.ZoomIn:
					{
						StepZoomIn_((float)(e.X / (double)ClientSize.Width), (float)(e.Y / (double)ClientSize.Height), 0.85f);
						break;
					}
					case ImagePanelMouseAction.ZoomOut:
					{
						StepZoomOut_((float)(e.X / (double)ClientSize.Width), (float)(e.Y / (double)ClientSize.Height), 0.85f);
						break;
					}
					}
				}
			}
			base.OnMouseDown(e);
		}

		/// <summary>
		/// The pan offset is the previous position minus the current one, as a fraction of the
		/// panel size, so dragging right gives a negative x. For example, dragging from x 200 to
		/// 220 in a 400-wide panel sends -0.05.
		/// </summary>
		protected override void OnMouseMove(MouseEventArgs e)
		{
			if (m_bPanning)
			{
				int deltaX = m_lastMousePt.X - e.X;
				int deltaY = m_lastMousePt.Y - e.Y;
				// Zero moves are skipped so the window receives no empty pan requests.
				if (deltaX != 0 || deltaY != 0)
				{
					float x = (float)deltaX / (float)Width;
					float y = (float)deltaY / (float)Height;
					PointF relativePoint = new PointF(x, y);
					Move(relativePoint);
				}
				// Updated on every move so each step pans only by the latest offset.
				Point location = e.Location;
				m_lastMousePt = location;
			}
			base.OnMouseMove(e);
		}

		/// <summary>
		/// Maps the wheel delta to a zoom factor of 1 minus |delta|/3000, capped so the factor
		/// never drops below 0. Positive deltas zoom in, negative deltas zoom out, and zero does
		/// nothing. For example, one notch of 120 gives 0.04 and a factor of 0.96, while -240 zooms
		/// out with a factor of 0.92.
		/// </summary>
		protected override void OnMouseWheel(MouseEventArgs e)
		{
			if (m_bAutoMouse)
			{
				float relativeX = (float)e.X / (float)Width;
				float relativeY = (float)e.Y / (float)Height;
				float zoomAmount = (float)e.Delta / 3000f;
				if (zoomAmount > 0f)
				{
					if (zoomAmount > 1f)
					{
						zoomAmount = 1f;
					}
					StepZoomIn_(relativeX, relativeY, 1f - zoomAmount);
				}
				else if (zoomAmount < 0f)
				{
					zoomAmount *= -1f;
					if (zoomAmount > 1f)
					{
						zoomAmount = 1f;
					}
					StepZoomOut_(relativeX, relativeY, 1f - zoomAmount);
				}
			}
			base.OnMouseWheel(e);
		}

		/// <summary>
		/// Draws only in the designer: a black fill, the bitmap centred and raised 5 pixels, and a
		/// caption starting 5 pixels below it. For example, a 300 by 200 panel with a 100 by 50
		/// bitmap draws it at (100, 70) and the caption in (0, 125, 300, 75). At run time only base
		/// painting happens.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			StringFormat stringFormat = null;
			base.OnPaint(e);
			if (DesignMode)
			{
				Color black = Color.Black;
				e.Graphics.Clear(black);
				if (m_pGalrarelBitmap == null)
				{
					LoadBitmap_("GalrarelLogo", ref m_pGalrarelBitmap);
				}
				if (m_pGalrarelBitmap != null)
				{
					Rectangle rect = new Rectangle((ClientSize.Width - m_pGalrarelBitmap.Width) / 2, (ClientSize.Height - m_pGalrarelBitmap.Height) / 2 - 5, m_pGalrarelBitmap.Width, m_pGalrarelBitmap.Height);
					Rectangle layoutRect = new Rectangle(0, rect.Bottom + 5, ClientSize.Width, ClientSize.Height - 5 - rect.Bottom);
					using (stringFormat = new StringFormat(StringFormatFlags.LineLimit))
					{
						stringFormat.Alignment = StringAlignment.Center;
						stringFormat.LineAlignment = StringAlignment.Near;
						Rectangle srcRect = new Rectangle(0, 0, m_pGalrarelBitmap.Width, m_pGalrarelBitmap.Height);
						e.Graphics.DrawImage(m_pGalrarelBitmap, rect, srcRect, GraphicsUnit.Pixel);
						e.Graphics.DrawString("Galrarel Control Center .NET SDK Image Panel", SystemFonts.DialogFont, Brushes.White, layoutRect, stringFormat);
					}
				}
			}
		}

		/// <summary>
		/// Repaints on resize because the design-time layout is computed from the client size.
		/// </summary>
		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			Invalidate(invalidateChildren: true);
		}

		/// <summary>
		/// While a window is attached, button-up messages for the left, right, middle and extra
		/// buttons run HandleMouseUp_ before the base handler. The double-click messages set
		/// m_bDoubleClicking for the button-up that follows. All of these messages still reach the
		/// base handler.
		/// </summary>
		protected override void WndProc(ref Message m)
		{
			switch (m.Msg)
			{
			case 514:
				if (m_streamWindow != null)
				{
					HandleMouseUp_(ref m, MouseButtons.Left);
				}
				base.WndProc(ref m);
				break;
			case 515:
			case 518:
			case 521:
			case 525:
				if (m_streamWindow != null)
				{
					m_bDoubleClicking = true;
				}
				base.WndProc(ref m);
				break;
			case 517:
				if (m_streamWindow != null)
				{
					HandleMouseUp_(ref m, MouseButtons.Right);
				}
				base.WndProc(ref m);
				break;
			case 520:
				if (m_streamWindow != null)
				{
					HandleMouseUp_(ref m, MouseButtons.Middle);
				}
				base.WndProc(ref m);
				break;
			case 524:
				if (m_streamWindow != null)
				{
					// The extra-button message names its button in the high word of WParam: 2
					// selects XButton2, and any other value selects XButton1.
					LoHiWord loHiWord = new LoHiWord(m.WParam.ToInt32());
					if (loHiWord.High == 2)
					{
						HandleMouseUp_(ref m, MouseButtons.XButton2);
					}
					else
					{
						HandleMouseUp_(ref m, MouseButtons.XButton1);
					}
				}
				base.WndProc(ref m);
				break;
			// When a cursor is set, this message is answered by applying that cursor directly, and
			// the base handler is skipped. When none is set, the base handler chooses the cursor.
			case 32:
				if (Cursor != null)
				{
					Cursor.Current = Cursor;
				}
				else
				{
					base.WndProc(ref m);
				}
				break;
			default:
				base.WndProc(ref m);
				break;
			}
		}
	}
}
