/*
 * Checks the stub application with xUnit. Each test gets a new instance, whose constructor makes a
 * document from a shared temporary template and opens a sketch. The tests cover preferences,
 * refused templates, toggling the sketch, drawing with and without an open sketch, reading and
 * moving points, and when selected entities can be converted.
 */
using System.IO;
using SolidWorks.Interop.sldworks;
using Xunit;

public class JobTests
{
	static readonly string template = Path.GetTempFileName();
	readonly ISldWorks app = new StubApplication { StringValues = { [0] = template } };
	readonly SketchManager sketches;

	public JobTests()
	{
		sketches = app.INewDocument2(template, 0, 0, 0).SketchManager;
		sketches.InsertSketch(true);
	}

	[Fact]
	public void Settings()
	{
		app.Visible = true;
		app.SetUserPreferenceToggle(1, true);
		Assert.True(app.Visible && app.GetUserPreferenceToggle(1) && !app.GetUserPreferenceToggle(2));
		Assert.Equal(template, app.GetUserPreferenceStringValue(0));
	}

	[Fact]
	public void NewDocument()
	{
		// ?? asks for the second document only when the first is null, so the test passes only if
		// both the empty name and the non-existent name give null.
		Assert.Null(app.INewDocument2("", 0, 0, 0) ?? app.INewDocument2(template + "x", 0, 0, 0));
	}

	[Fact]
	public void InsertSketch()
	{
		Assert.NotNull(sketches.ActiveSketch);
		sketches.InsertSketch(true);
		Assert.Null(sketches.ActiveSketch);
	}

	[Fact]
	public void Draw()
	{
		// new double[6] holds two points at the origin, which is enough for a spline.
		Assert.DoesNotContain(null, new object[] { sketches.CreateCircle(0, 0, 0, 1, 0, 0), sketches.CreateCircleByRadius(0, 0, 0, 1), sketches.CreateArc(0, 0, 0, 1, 0, 0, 0, 1, 0, 1), sketches.CreateSpline3(new double[6], null, null, false, out _) });
		Assert.Null(sketches.CreateSpline3(new[] { 1.0 }, null, null, false, out object status));
		Assert.Equal(1, status);
		sketches.InsertSketch(true);
		Assert.Null(sketches.CreatePoint(0, 0, 0));
	}

	[Fact]
	public void ReadAndMove()
	{
		var line = (ISketchLine)sketches.CreateLine(1, 2, 3, 4, 5, 6);
		var ellipse = (ISketchEllipse)sketches.CreateEllipse(0, 0, 0, 2, 0, 0, 0, 1, 0);
		// The start point returned is the stored one, so setting Y changes the line's start to
		// (1,7,3).
		line.IGetStartPoint2().Y = 7;
		SketchPoint start = line.IGetStartPoint2();
		Assert.Equal((1.0, 7.0, 3.0, 6.0, 0.0, 2.0, 1.0), (start.X, start.Y, start.Z, line.IGetEndPoint2().Z, ellipse.IGetCenterPoint2().X, ellipse.IGetMajorPoint2().X, ellipse.IGetMinorPoint2().Y));
	}

	[Fact]
	public void Select()
	{
		SketchSegment line = sketches.CreateLine(0, 0, 0, 1, 1, 0);
		line.ConstructionGeometry = true;
		Assert.True(line.ConstructionGeometry && line.Select2(false, 0) && sketches.CreatePoint(0, 0, 0).Select2(true, 0) && sketches.SketchUseEdge3(false, false));
		// A non-appending select leaves only a point, and a point alone gives no conversion.
		sketches.CreatePoint(0, 0, 0).Select2(false, 0);
		Assert.False(sketches.SketchUseEdge3(false, false));
	}

	[Fact]
	public void UseEdges()
	{
		Assert.False(sketches.SketchUseEdge3(false, false));
		sketches.CreateCircleByRadius(0, 0, 0, 1).Select2(false, 0);
		// Closing and reopening the sketch keeps the circle selected, so conversion still
		// succeeds.
		sketches.InsertSketch(true);
		sketches.InsertSketch(true);
		Assert.True(sketches.SketchUseEdge3(false, false));
	}
}
