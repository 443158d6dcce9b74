/*
 * Lets the user drag a rectangle over a frozen picture of every monitor and returns that area as a
 * new bitmap. The constructor copies the whole virtual screen into screenImage before the form is
 * shown and paints it as the background, so the borderless top-most form looks like the desktop. A
 * left-button press starts a drag, moves redraw a red outline, and the release clips the area and
 * clones it into RectangleImage with DialogResult OK, while Escape gives Cancel. The caller owns
 * RectangleImage; screenImage is disposed with the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EVNODOR.Forms
{
	/// <summary>
	/// 画面のスナップショット上で矩形を選択するフォーム.
	/// </summary>
	public partial class CRectangleForm : Form
	{
		// 画面のスナップショット
		private Bitmap screenImage;
		// ドラッグ開始位置
		private Point startPoint;
		// 選択中の矩形
		private Rectangle selectRectangle = Rectangle.Empty;
		/// <summary>
		/// Set only by a left-button press and cleared by a left-button release; while it is false,
		/// moves are ignored and no outline is painted.
		/// </summary>
		private bool dragFlag = false;

		/// <summary>
		/// 選択した範囲の画像
		/// </summary>
		public Bitmap RectangleImage { get; private set; }

		/// <summary>
		/// コンストラクタ.
		/// </summary>
		public CRectangleForm()
		{
			this.InitializeComponent();
			// Covers all monitors, so the left or top edge can be negative; the copy below starts
			// there, which makes bitmap pixel (0,0) match client point (0,0).
			this.Bounds = SystemInformation.VirtualScreen;
			this.screenImage = new Bitmap( this.Width, this.Height );
			using ( Graphics g = Graphics.FromImage( this.screenImage ) ) {
				g.CopyFromScreen( this.Location, Point.Empty, this.Size );
			}
			this.BackgroundImage = this.screenImage;
		}

		protected override void OnMouseDown( MouseEventArgs e )
		{
			base.OnMouseDown( e );
			if ( e.Button != MouseButtons.Left ) {
				return;
			}
			this.dragFlag = true;
			this.startPoint = e.Location;
			// Drops a rectangle left from an earlier drag so it is not drawn before the first
			// move.
			this.selectRectangle = Rectangle.Empty;
		}

		protected override void OnMouseMove( MouseEventArgs e )
		{
			base.OnMouseMove( e );
			if ( !this.dragFlag ) {
				return;
			}
			this.selectRectangle = this.getRectangle( e.Location );
			this.Invalidate();
		}

		protected override void OnMouseUp( MouseEventArgs e )
		{
			base.OnMouseUp( e );
			if ( !this.dragFlag || e.Button != MouseButtons.Left ) {
				return;
			}
			this.dragFlag = false;
			this.selectRectangle = this.getRectangle( e.Location );
			if ( this.selectRectangle.Width <= 0 || this.selectRectangle.Height <= 0 ) {
				// A click without movement gives a width or height of 0: the drag ends, the
				// repaint erases the outline, and the form stays open for another try.
				this.Invalidate();
				return;
			}
			this.RectangleImage = this.screenImage.Clone( this.selectRectangle, this.screenImage.PixelFormat );
			this.DialogResult = DialogResult.OK;
		}

		protected override void OnKeyDown( KeyEventArgs e )
		{
			base.OnKeyDown( e );
			if ( e.KeyCode == Keys.Escape ) {
				this.DialogResult = DialogResult.Cancel;
			}
		}

		protected override void OnPaint( PaintEventArgs e )
		{
			base.OnPaint( e );
			if ( this.dragFlag ) {
				e.Graphics.DrawRectangle( Pens.Red, this.selectRectangle );
			}
		}

		/// <summary>
		/// ドラッグ開始位置から指定位置までの矩形（画面内に限る）.
		/// </summary>
		private Rectangle getRectangle( Point p )
		{
			// Sorts the corners so a drag up and to the left works: start (300,200) and release
			// (140,80) give LTRB 140,80,300,200, a 160 by 120 rectangle.
			Rectangle r = Rectangle.FromLTRB(
				Math.Min( this.startPoint.X, p.X ), Math.Min( this.startPoint.Y, p.Y ),
				Math.Max( this.startPoint.X, p.X ), Math.Max( this.startPoint.Y, p.Y ) );
			// Keeps the rectangle inside the bitmap that Clone copies from; a drag wholly outside
			// it yields Rectangle.Empty.
			return Rectangle.Intersect( r, new Rectangle( Point.Empty, this.screenImage.Size ) );
		}
	}
}
