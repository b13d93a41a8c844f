using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace csDerived
{
	/// <summary>
	/// Summary description for WebForm1.
	/// </summary>
	public class WebForm1 : System.Web.UI.Page
	{

		public WebForm1()
		{
			Page.Init += new System.EventHandler(Page_Init);
		}

		private void Page_Load(object sender, System.EventArgs e)
		{
			Circle objCircle = new Circle();
			Sphere objSphere = new Sphere();
			//--------- CIRCLE -------------
			// set the radius and center
			objCircle.Radius=2;
			// Radius is set first so that the edges printed later are measured from this center
			// with radius 2.
			objCircle.Center(10,2);
			// print formated output
			Response.Write("Circle top: " + objCircle.Top + "<br>");
			Response.Write("Circle left: " + objCircle.Left + "<br>");
			Response.Write("Circle area: " + objCircle.Area() + "<br>");
			Response.Write("Circle circumference: " + objCircle.Perimeter() + "<br>");

			//--------- SPHERE -------------
			// set the radius and center
			objSphere.Radius = 10;
			// With radius 10, this gives Top 0 and Left 10.
			objSphere.Center(10,20,25);
			// print formated output
			Response.Write("Sphere top: "      + objSphere.Top + "<br>");
			Response.Write("Sphere left: "     + objSphere.Left + "<br>");
			Response.Write("Sphere depth: "    + objSphere.Depth + "<br>");
			Response.Write("Sphere volume: "   + objSphere.Volume() + "<br>");
			Response.Write("Sphere surface area: "      + objSphere.Area() + "<br>");
			Response.Write("Sphere circumference: " + objSphere.Perimeter() + "<br>");
			// The sphere is passed as an IFigure, so the calls inside reach the Sphere overrides,
			// such as the surface Area.
			ShowShapeInfo(objSphere);
		}

		private void Page_Init(object sender, System.EventArgs e)
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
		}

		/// <summary>
		/// This accepts any IFigure and uses only the interface members.
		/// </summary>
		private void ShowShapeInfo(IFigure Shape)
		{
			Response.Write ("Shape top: " + Shape.Top + "<br>");
			Response.Write ("Shape left: " + Shape.Left + "<br>");
			Response.Write ("Shape perimeter: " + Shape.Perimeter() + "<br>");
			Response.Write ("Shape area: " + Shape.Area() + "<br>");
		}
	}
	/// <summary>
	// ABSTRACT class Shape implements IFigure
	/// </summary>
	public abstract class Shape : IFigure
	{
		public abstract float Top {get; set;}
		public abstract float Left {get; set;}
		public abstract float Area();
		public abstract float Perimeter();
		public Shape()
		{}
	}
	/// <summary>
	// Circle extends Shape
	/// </summary>
	public class Circle : Shape
	{
		private float fxCenter, fyCenter, fRadius;
		public Circle()
		{
			fxCenter = 0;
			fyCenter = 0;
			fRadius = 0;
		}
		// Properties
		public override float Top 
		{
			// Edges are the center minus the radius. With center (10,2) and radius 2, Top is 8.
			get { return fxCenter - fRadius; }
			// The setter stores the center from the current radius, so a later change to Radius
			// keeps the center fixed and moves the edges instead.
			set { fxCenter = value + fRadius; }
		}
		public override float Left 
		{
			// With center (10,2) and radius 2, Left is 0.
			get { return fyCenter - fRadius; }
			set { fyCenter = value + fRadius; }
		}
        // Methods
		public override float Area()
		{ return  (float)(System.Math.PI * System.Math.Pow(fRadius,2)); } //Pi*r^2
		public override float Perimeter()
		{ return 2 * fRadius * (float) System.Math.PI; } // 2*Pi*r
		public float Radius
		{
			get { return fRadius; }
			set { fRadius = value; }
		}
		// non abstract method
		public virtual void Center(float X, float Y) 
		{
			fxCenter = X;
			fyCenter = Y;
		}
	}
	/// <summary>
	// Sphere extends Circle
	/// </summary>
	public class Sphere : Circle
	{
		private float fzCenter;

		public Sphere()
		{	fzCenter = 0;	}

		// Methods
		public override float Area()
		{ return  (float)(2 * System.Math.PI * 2 * System.Math.Pow(Radius,2));  } //4*Pi*r^2
		public override void Center(float X, float Y)
		{	Center(X, Y, 0);	}
		public void Center(float X, float Y, float Z)
		{
			base.Center(X,Y);
			fzCenter = Z;
		}
		public float Volume()
		{ return  (float)(4 * System.Math.PI * System.Math.Pow(Radius,3) / 3);  } //4/3*Pi*r^3
		public float Depth 
		{
			// With radius 10 and center z of 25, Depth is 15.
			get { return fzCenter - Radius; }
			set { fzCenter = value + Radius; }
		}
	}       
	/// <summary>
	// Interface IFigure
	/// </summary>
	public interface IFigure
	{
		// abstracts must be overridden
		float Top {get; set;}
		float Left {get; set;}
		float Area();
		float Perimeter();
	}
}
