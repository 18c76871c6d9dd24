// A stand-in for the CAD application, which does not run here.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace SolidWorks.Interop.sldworks
{
	public class StubApplication : ISldWorks
	{
		readonly Dictionary<int, bool> toggles = new();
		public readonly Dictionary<int, string> StringValues = new();

		public bool Visible { get; set; }

		public bool GetUserPreferenceToggle(int UserPreferenceToggle) => toggles.GetValueOrDefault(UserPreferenceToggle);

		public void SetUserPreferenceToggle(int UserPreferenceValue, bool OnFlag) => toggles[UserPreferenceValue] = OnFlag;

		public string GetUserPreferenceStringValue(int UserPreference) => StringValues.GetValueOrDefault(UserPreference, "");

		public ModelDoc2 INewDocument2(string TemplateName, int PaperSize, double Width, double Height) => File.Exists(TemplateName) ? new StubDocument() : null;
	}
	class StubDocument : ModelDoc2
	{
		public SketchManager SketchManager { get; } = new StubManager();
	}
	class StubSketch : Sketch
	{
	}
	class StubManager : SketchManager
	{
		internal readonly List<object> Selection = new();
		StubSketch sketch;

		public Sketch ActiveSketch => sketch;

		public bool AddToDB { get; set; }

		public bool DisplayWhenAdded { get; set; }

		/// <summary>
		/// UpdateEditRebuild is ignored in this stub; in SolidWorks, true also rebuilds the part
		/// when the sketch is closed.
		/// </summary>
		public void InsertSketch(bool UpdateEditRebuild) => sketch = sketch == null ? new StubSketch() : null;

		T Add<T>(T item) where T : class => sketch == null ? null : item;

		StubPoint Point(double x, double y, double z) => new StubPoint { Manager = this, X = x, Y = y, Z = z };

		SketchSegment Segment(StubSegment segment, params double[] c)
		{
			segment.Manager = this;
			segment.Points = c.Chunk(3).Select(p => Point(p[0], p[1], p[2])).ToArray();
			return Add(segment);
		}

		public SketchPoint CreatePoint(double X, double Y, double Z) => Add(Point(X, Y, Z));

		public SketchSegment CreateLine(double X1, double Y1, double Z1, double X2, double Y2, double Z2) => Segment(new StubLine(), X1, Y1, Z1, X2, Y2, Z2);

		public SketchSegment CreateCircle(double XC, double YC, double Zc, double Xp, double Yp, double Zp) => Segment(new StubSegment(), XC, YC, Zc, Xp, Yp, Zp);

		public SketchSegment CreateCircleByRadius(double XC, double YC, double Zc, double Radius) => Segment(new StubSegment(), XC, YC, Zc, XC + Radius, YC, Zc);

		/// <summary>
		/// Direction is ignored in this stub, so either sense gives the same points; in SolidWorks
		/// it sets which way the arc runs.
		/// </summary>
		public SketchSegment CreateArc(double XC, double YC, double Zc, double X1, double Y1, double Z1, double X2, double Y2, double Z2, short Direction) => Segment(new StubSegment(), XC, YC, Zc, X1, Y1, Z1, X2, Y2, Z2);

		public SketchSegment CreateEllipse(double XC, double YC, double Zc, double XMajor, double YMajor, double ZMajor, double XMinor, double YMinor, double ZMinor) => Segment(new StubEllipse(), XC, YC, Zc, XMajor, YMajor, ZMajor, XMinor, YMinor, ZMinor);

		public bool SketchUseEdge3(bool Chain, bool InnerLoops) => sketch != null && Selection.OfType<SketchSegment>().Any();

		public object CreateSpline3(object PointData, object Surfs, object Direction, bool SimulateNaturalEnds, out object Status)
		{
			var data = PointData as double[];
			bool accepted = data?.Length >= 6 && data.Length % 3 == 0;
			Status = accepted ? 0 : 1;
			return accepted ? Segment(new StubSegment(), data) : null;
		}
	}
	class StubEntity
	{
		internal StubManager Manager;

		/// <summary>
		/// Mark is ignored in this stub, unlike SolidWorks, which stores it on the selection for
		/// later calls.
		/// </summary>
		public bool Select2(bool Append, int Mark)
		{
			if (!Append)
				Manager.Selection.Clear();
			Manager.Selection.Add(this);
			return true;
		}
	}
	class StubPoint : StubEntity, SketchPoint
	{
		public double X { get; set; }

		public double Y { get; set; }

		public double Z { get; set; }
	}
	class StubSegment : StubEntity, SketchSegment
	{
		internal StubPoint[] Points;

		public bool ConstructionGeometry { get; set; }
	}
	class StubLine : StubSegment, ISketchLine
	{
		public SketchPoint IGetStartPoint2() => Points[0];

		public SketchPoint IGetEndPoint2() => Points[1];
	}
	class StubEllipse : StubSegment, ISketchEllipse
	{
		public SketchPoint IGetCenterPoint2() => Points[0];

		public SketchPoint IGetMajorPoint2() => Points[1];

		public SketchPoint IGetMinorPoint2() => Points[2];
	}
}
