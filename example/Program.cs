/*
 * Runs SolidWorks sketch calls against a stub application and prints seven numbered results.
 * Settings are set and read, a document is made from a temporary template, and a sketch is opened,
 * drawn in and closed. The drawn geometry is then read back and entities are selected. Finally the
 * sketch is reopened, because edge conversion needs both an open sketch and selected segments.
 */
using System;
using System.IO;
using SolidWorks.Interop.sldworks;

const int PartTemplate = 0, Toggle = 1;
ISldWorks app = new StubApplication { StringValues = { [PartTemplate] = Path.GetTempFileName() } };
app.Visible = true;
app.SetUserPreferenceToggle(Toggle, true);
string template = app.GetUserPreferenceStringValue(PartTemplate);
Console.WriteLine($"1 visible {app.Visible}, toggle {app.GetUserPreferenceToggle(Toggle)}, template {template}");

ModelDoc2 doc = app.INewDocument2(template, 0, 0, 0);
// An empty template name names no file, so null comes back; the cast lets ?? print the text "null"
// instead.
Console.WriteLine($"2 document {doc != null}, empty template gives {app.INewDocument2("", 0, 0, 0) ?? (object)"null"}");

SketchManager sketches = doc.SketchManager;
sketches.InsertSketch(true);
// Checked now, while nothing is selected, so nothingSelected is false; it is printed in step 7.
bool opened = sketches.ActiveSketch != null, nothingSelected = sketches.SketchUseEdge3(false, false);
bool addToDB = sketches.AddToDB, display = sketches.DisplayWhenAdded;
sketches.AddToDB = true;
sketches.DisplayWhenAdded = false;
SketchPoint point = sketches.CreatePoint(1, 2, 0);
SketchSegment line = sketches.CreateLine(0, 0, 0, 3, 4, 0), circle = sketches.CreateCircle(5, 5, 0, 6, 5, 0), ellipse = sketches.CreateEllipse(10, 0, 0, 13, 0, 0, 10, 1, 0);
// The spline's six values make two points, so all seven entities are created.
object[] drawn = { point, line, circle, ellipse, sketches.CreateCircleByRadius(0, 5, 0, 2), sketches.CreateArc(0, 0, 0, 1, 0, 0, 0, 1, 0, 1), sketches.CreateSpline3(new double[] { 0, 0, 0, 1, 1, 0 }, null, null, false, out _) };
object refused = sketches.CreateSpline3(new[] { 1.0 }, null, null, false, out object refusedStatus);
sketches.AddToDB = addToDB;
sketches.DisplayWhenAdded = display;
// This second call closes the sketch, so the CreatePoint in step 4 gives null.
sketches.InsertSketch(true);
Console.WriteLine($"3 sketch opened {opened}, closed {sketches.ActiveSketch == null}");
Console.WriteLine($"4 drawn {Array.FindAll(drawn, e => e != null).Length}; bad spline {refused ?? "null"}, status {refusedStatus}; no sketch {sketches.CreatePoint(0, 0, 0) ?? (object)"null"}");

var edge = (ISketchLine)line;
var oval = (ISketchEllipse)ellipse;
// The end point handed back is the one stored on the line, so the end moves from (3,4,0) to
// (6,4,0).
edge.IGetEndPoint2().X = 6;
Console.WriteLine($"5 line {At(edge.IGetStartPoint2())} {At(edge.IGetEndPoint2())}, ellipse {At(oval.IGetCenterPoint2())} {At(oval.IGetMajorPoint2())} {At(oval.IGetMinorPoint2())}");

circle.ConstructionGeometry = true;
// The single & runs all three calls. Each non-appending call clears the selection, so the line and
// the circle are left selected.
bool selected = point.Select2(false, 0) & line.Select2(false, 0) & circle.Select2(true, 0);
Console.WriteLine($"6 selected {selected}, construction {circle.ConstructionGeometry} {line.ConstructionGeometry}");

// Reopens the sketch; the selection is kept, so conversion finds segments.
sketches.InsertSketch(true);
bool converted = sketches.SketchUseEdge3(false, false);
Console.WriteLine($"7 converted {converted}, with nothing selected {nothingSelected}");
File.Delete(template);

static string At(SketchPoint p) => $"({p.X},{p.Y},{p.Z})";
