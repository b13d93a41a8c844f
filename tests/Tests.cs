using System;
using System.Net;
using csDerived;

class Tests
{
	static int passed, failed;

	static void Check(string name, object expected, object actual)
	{
		if (Equals(expected, actual))
			passed++;
		else
		{
			failed++;
			Console.WriteLine("FAIL " + name + ": expected " + expected + ", got " + actual);
		}
	}

	static int Main()
	{
		// The page, as nginx and fastcgi-mono-server4 serve it.
		Check("page", "Circle top: 8<br>Circle left: 0<br>Circle area: 12.56637<br>Circle circumference: 12.56637<br>"
			+ "Sphere top: 0<br>Sphere left: 10<br>Sphere depth: 15<br>Sphere volume: 4188.79<br>"
			+ "Sphere surface area: 1256.637<br>Sphere circumference: 62.83186<br>"
			+ "Shape top: 0<br>Shape left: 10<br>Shape perimeter: 62.83186<br>Shape area: 1256.637<br>",
			new WebClient().DownloadString("http://127.0.0.1:8080/WebForm1.aspx"));
		// The shapes' rules: a Sphere re-centred through a Circle reference gets z 0,
		// and an edge that is set keeps the center when Radius changes afterwards.
		Sphere objSphere = new Sphere();
		objSphere.Radius = 5;
		objSphere.Depth = 8;
		Circle objCircle = objSphere;
		objCircle.Center(10, 2);
		Check("depth after Circle.Center", -5f, objSphere.Depth);
		objSphere.Top = 1;
		objSphere.Left = 2;
		objSphere.Depth = 3;
		objSphere.Radius = 2;
		Check("edges after Radius", "4 5 6", objSphere.Top + " " + objSphere.Left + " " + objSphere.Depth);
		Console.WriteLine(passed + " passed, " + failed + " failed");
		return failed == 0 ? 0 : 1;
	}
}
