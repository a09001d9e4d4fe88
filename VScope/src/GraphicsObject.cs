using System;
using System.Drawing;

namespace VScope
{
	//The base class for all drawable object items
	public class GraphicsObject : IGraphicsObject
	{
		public event EventHandler Clicked;
		
		#region Member Vars
        private Size _rectangleSize = new Size(50, 50);
        private Point _location = new Point(10, 10);
        private Rectangle _rectangle = new Rectangle(10, 10, 50, 50);
        private bool _visible = true;
		protected Rectangle _bounds = new Rectangle(10, 10, 50, 50);
		Region _borderRegion;
		#endregion
		
		#region Properties
		/// <summary>
		/// The location of the object
		/// </summary>
		public Point Location
		{
			get { return _location; }
			set
			{
				_location = value;
				// Update the Bounding Rectangle
                _rectangle = new Rectangle(_location.X, _location.Y, _rectangleSize.Width, _rectangleSize.Height);
			}
		}
		
		/// <summary>
		/// A rectangle encompassing the sizeable area of the object
		/// </summary>
		public Rectangle Rectangle{
        	get { return _rectangle; }
			set
			{
				_rectangle = value;
			}
		}
		
		/// <summary>
		/// The size of the object
		/// </summary>
		public Size Size
		{
			get { return _rectangleSize; }
			set
			{
				_rectangleSize = value;
				
				// Update the Bounding Rectangle
                _rectangle = new Rectangle(_location.X, _location.Y, _rectangleSize.Width, _rectangleSize.Height);
			}
		}
		
		/// <summary>
		/// A rectangle encompassing the total area the object consumes.
		/// This may be too big or too small, as it might consume
		/// more than the predefined sizable area in the case of things 
		/// with custom boundaries, or less if it has no fill,
		/// and the border is not sensitive.
		/// </summary>
		public Rectangle Bounds{
			get{ return _bounds; }
		}
		
		public bool Visible{
			get{ return _visible;}
			set{ _visible = value;}
		}
		#endregion
		
		#region Virtual Methods
		public virtual void ReCalcBounds(Graphics g)
		{
		}
		
		public virtual bool MouseDownOnPoint(Point pt)
		{
			bool tf = PtIsOnObject(pt);
			
			// Clicked fires only when the point lies inside the region from GetRegion.
			if(tf && Clicked != null)
				Clicked(this,EventArgs.Empty);

			return tf;
		}
		
		public virtual bool PtIsOnObject(Point pt)
		{
			bool tf = false;
			
			// Hidden objects never report a hit, so Clicked does not fire for them.
			if(_visible)
			{
				Region r = GetRegion();
				tf = r.IsVisible(pt);
			}
			
			return tf;
		}
		
		public virtual void Draw(Graphics g)
		{
		}
		
		public virtual Region GetRegion()
		{
			// The rectangle is rebuilt from Location and Size on each call, so a value set through
			// the Rectangle property does not last past hit testing.
			_rectangle = new Rectangle(_location.X, _location.Y, _rectangleSize.Width, _rectangleSize.Height);
			
			_borderRegion = new Region(_rectangle);
			
			return _borderRegion;
		}
		#endregion
	}
	
	public class AnimatedExpandButtonGraphicsObject : GraphicsObject
	{
        private int percentageExpanded = 0;

		public enum ButtonStyle {
			ROTATE=0,
			BATWINGFLAP
		};
		
		public ButtonStyle buttonStyle;
		
		float penWidth = 2.0f;
        System.Drawing.Color backColor = SystemColors.ButtonFace;
        System.Drawing.Color foreColor = SystemColors.GradientActiveCaption;
		Size myDefaultSize = new Size(20,20);
        int _shadowOffset = 3;
        private bool drawBackGround = true;
		
		public AnimatedExpandButtonGraphicsObject():base()
		{
			
		}
		
		public bool DrawBackGround
		{
			get{ return drawBackGround; }
			set{ drawBackGround = value; }
		}
		
		public ButtonStyle AnimationStyle
		{
			get{ return buttonStyle; }
			set{ buttonStyle = value; }
		}
		
		public int PercentageExpanded
		{
            get { return percentageExpanded; }
			set{  percentageExpanded = value; }
		}
		
        public Color BackColor
		{
			get{ return backColor; }
			set{ backColor = value; }
		}
		
        public Color ForeColor
		{
			get{ return foreColor; }
			set{ foreColor = value; }

		}

		public override void ReCalcBounds(Graphics g)
		{
			int shortDimSize, innerDimSize;
			
			// Uses the shorter side less one pixel so the button stays round; a 50x30 rectangle
			// gives 29 here and an inner circle of 26.
			shortDimSize = (Rectangle.Width < Rectangle.Height)?Rectangle.Width-1:Rectangle.Height-1;
			
			innerDimSize = shortDimSize-3;
			
			Point myStart = Location;
            
			Rectangle r = new Rectangle(myStart.X+1, Location.Y+1,innerDimSize,innerDimSize);

            // Bounds grow by the shadow offset in both directions, so a 29 pixel button covers
            // 32x32 from Location.
            _bounds = new Rectangle(Location.X, Location.Y, shortDimSize + _shadowOffset, shortDimSize + _shadowOffset);
		}
		
		public override void Draw(Graphics g)
		{
			if(!Visible)
				return;

			// Reset Graphics Obj
			g.ResetTransform();

			//Adjust the button dims so they fit nicely
			int shortDimSize, innerDimSize;
			
			// Recomputed on every draw so the button follows changes to Size or Location made
			// since the last ReCalcBounds.
			shortDimSize = (Rectangle.Width < Rectangle.Height)?Rectangle.Width-1:Rectangle.Height-1;
			
			innerDimSize = shortDimSize-3;

			Point myStart = Location;
			Rectangle r = new Rectangle(myStart.X+1, Location.Y+1,innerDimSize,innerDimSize);

		    _bounds = new Rectangle(Location.X, Location.Y, shortDimSize + _shadowOffset, shortDimSize + _shadowOffset);
 		    
			if(drawBackGround)
			{
				//Draw BackGround Ellipse
				g.TranslateTransform(_shadowOffset,_shadowOffset);
				
				System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
					path.AddEllipse(r);
				
				using( System.Drawing.Drawing2D.PathGradientBrush pthGrBrush = new System.Drawing.Drawing2D.PathGradientBrush(path))
				{	
				    // Set the color at the center of the path to gray and the
					// color around the border to a faded gray.
					pthGrBrush.CenterColor = 
					    System.Drawing.Color.Gray;

					// Only one surround colour is given, so the whole edge fades to alpha 30 of
					// the centre grey.
					Color[] colors = { System.Drawing.Color.FromArgb(30, pthGrBrush.CenterColor) };
					pthGrBrush.SurroundColors = colors;
					
					g.FillPath( pthGrBrush,  path);
				}

				// The shift is cleared before the face is filled, so the face sits at r and not on
				// the shadow.
				g.ResetTransform();
				using(Brush brush = new SolidBrush(BackColor))
				{
					// The same path fills both shadow and face, so it is disposed only after both
					// fills.
					g.FillPath(brush,path);
				}

				path.Dispose();
			}
			
			//Find center
			float x= r.X + innerDimSize/2f;
			float y = r.Y+innerDimSize/2f;
			
			float height = (innerDimSize*0.3f);
			
			Pen pen = null;
			//use a rotating drawer thingy
			switch (buttonStyle)
			{
				case ButtonStyle.ROTATE:
					g.TranslateTransform(x,y);
					// The transform now carries the centre, so the points below are built around
					// the origin.
					x=y=0;
					// Maps 0..100 percent to 180..360 degrees; at 0 the chevrons point down, at 50
					// sideways, at 100 up.
					float angle = 180+(float)(180*(((float)percentageExpanded)/100f));
					g.RotateTransform(angle);
					
					float halfHeight = height*0.5f;
					
					// The two chevrons sit 2 pixels below and 2 pixels above centre, giving a
					// double arrow.
					float downHeight = y+2;		//move down 2 px first

					pen = new Pen(ForeColor,penWidth);
					//NOTE: Leading one is actually the second line of the triangle
					PointF[] pA = { new PointF(x-height, downHeight + halfHeight),
										new PointF(x    , downHeight - halfHeight),
										new PointF(x+height, downHeight + halfHeight)};
					
                    g.DrawLines(pen, pA);
					
					
					downHeight = y-2;
					PointF[] pB = { new PointF(x-height, downHeight + halfHeight),
										new PointF(x    , downHeight - halfHeight),
										new PointF(x+height, downHeight + halfHeight)};
                    g.DrawLines(pen, pB);
					
					break;
					
				case ButtonStyle.BATWINGFLAP:
					g.TranslateTransform(x,y);
					x=y=0;
					
					// Maps 0..100 percent to -1..1, so at 50 percent both chevrons flatten into
					// straight lines, then invert.
					float flap = ((((float)percentageExpanded)/100f)*2)-1f;
					
					// Wing tips move by at most half the arrow height; at 0 percent and height 6
					// this is -3, pointing the apex down.
					float flapHeight = flap*height*0.5f;
					
					float batDownHeight = y+2;
					
					pen = new Pen(ForeColor,penWidth);
					//NOTE: Leading one is actually the second line of the triangle
					PointF[] batA = { new PointF(x-height, batDownHeight + flapHeight),
										new PointF(x    , batDownHeight - flapHeight),
										new PointF(x+height, batDownHeight + flapHeight)};
					g.DrawLines(pen,batA);

					batDownHeight = y-2;
					PointF[] batB = { new PointF(x-height, batDownHeight + flapHeight),
										new PointF(x    , batDownHeight - flapHeight),
										new PointF(x+height, batDownHeight + flapHeight)};
                    g.DrawLines(pen, batB);
					
					break;
			}
			
			// Set in both switch cases; a buttonStyle value outside the enum leaves pen null here.
			pen.Dispose();
			
			// Cleared so later drawing on the same Graphics is not rotated or shifted.
			g.ResetTransform();
			
		}
	}
}
