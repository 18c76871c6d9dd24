using System.Runtime.InteropServices;

namespace SolidWorks.Interop.sldworks
{
	/// <summary>
	/// Exposes the three defining points of an ellipse. Each getter marshals a COM interface
	/// pointer back as a SketchPoint, whose X, Y and Z can then be read.
	/// </summary>
	[Guid("83a33dc7-27c5-11ce-bfd4-00400513bb57")]
	[TypeIdentifier]
	[ComImport]
	public interface ISketchEllipse
	{
		[DispId(16)]
		[return: MarshalAs(UnmanagedType.Interface)]
		SketchPoint IGetCenterPoint2();

		[DispId(18)]
		[return: MarshalAs(UnmanagedType.Interface)]
		SketchPoint IGetMajorPoint2();

		[DispId(20)]
		[return: MarshalAs(UnmanagedType.Interface)]
		SketchPoint IGetMinorPoint2();
	}
	[Guid("83a33dc1-27c5-11ce-bfd4-00400513bb57")]
	[TypeIdentifier]
	[ComImport]
	public interface ISketchLine
	{
		[DispId(6)]
		[return: MarshalAs(UnmanagedType.Interface)]
		SketchPoint IGetStartPoint2();

		[DispId(8)]
		[return: MarshalAs(UnmanagedType.Interface)]
		SketchPoint IGetEndPoint2();
	}
	/// <summary>
	/// Central factory for sketch geometry. Most creation calls return a SketchSegment, but
	/// CreatePoint returns a SketchPoint, so callers must keep the two result types apart.
	/// </summary>
	[Guid("9ce9dace-e595-4d8f-b893-5ae4899517de")]
	[TypeIdentifier]
	[ComImport]
	public interface ISketchManager
	{
		[DispId(25)]
		void InsertSketch([In] bool UpdateEditRebuild);

		[DispId(26)]
		[return: MarshalAs(UnmanagedType.Interface)]
		SketchPoint CreatePoint([In] double X, [In] double Y, [In] double Z);

		[DispId(27)]
		[return: MarshalAs(UnmanagedType.Interface)]
		SketchSegment CreateLine([In] double X1, [In] double Y1, [In] double Z1, [In] double X2, [In] double Y2, [In] double Z2);

		[DispId(29)]
		[return: MarshalAs(UnmanagedType.Interface)]
		SketchSegment CreateCircle([In] double XC, [In] double YC, [In] double Zc, [In] double Xp, [In] double Yp, [In] double Zp);

		[DispId(30)]
		[return: MarshalAs(UnmanagedType.Interface)]
		SketchSegment CreateCircleByRadius([In] double XC, [In] double YC, [In] double Zc, [In] double Radius);

		[DispId(31)]
		[return: MarshalAs(UnmanagedType.Interface)]
		SketchSegment CreateArc([In] double XC, [In] double YC, [In] double Zc, [In] double X1, [In] double Y1, [In] double Z1, [In] double X2, [In] double Y2, [In] double Z2, [In] short Direction);

		[DispId(34)]
		[return: MarshalAs(UnmanagedType.Interface)]
		SketchSegment CreateEllipse([In] double XC, [In] double YC, [In] double Zc, [In] double XMajor, [In] double YMajor, [In] double ZMajor, [In] double XMinor, [In] double YMinor, [In] double ZMinor);

		[DispId(55)]
		Sketch ActiveSketch
		{
			[DispId(55)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(58)]
		bool AddToDB
		{
			[DispId(58)]
			get;
			[DispId(58)]
			[param: In]
			set;
		}

		[DispId(59)]
		bool DisplayWhenAdded
		{
			[DispId(59)]
			get;
			[DispId(59)]
			[param: In]
			set;
		}

		[DispId(87)]
		bool SketchUseEdge3([In] bool Chain, [In] bool InnerLoops);

		/// <summary>
		/// The object parameters travel as VARIANTs, so callers may pass arrays boxed as object.
		/// Status comes back as a VARIANT through the out parameter, and the result is an IDispatch
		/// pointer that callers must cast themselves.
		/// </summary>
		[DispId(89)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object CreateSpline3([In] [MarshalAs(UnmanagedType.Struct)] object PointData, [In] [MarshalAs(UnmanagedType.Struct)] object Surfs, [In] [MarshalAs(UnmanagedType.Struct)] object Direction, [In] bool SimulateNaturalEnds, [MarshalAs(UnmanagedType.Struct)] out object Status);
	}
	[Guid("83a33dbd-27c5-11ce-bfd4-00400513bb57")]
	[TypeIdentifier]
	[ComImport]
	public interface ISketchPoint
	{
		[DispId(1)]
		double X
		{
			[DispId(1)]
			get;
			[DispId(1)]
			[param: In]
			set;
		}

		[DispId(2)]
		double Y
		{
			[DispId(2)]
			get;
			[DispId(2)]
			[param: In]
			set;
		}

		[DispId(3)]
		double Z
		{
			[DispId(3)]
			get;
			[DispId(3)]
			[param: In]
			set;
		}

		[DispId(19)]
		bool Select2([In] bool Append, [In] int Mark);
	}
	[Guid("83a33dbf-27c5-11ce-bfd4-00400513bb57")]
	[TypeIdentifier]
	[ComImport]
	public interface ISketchSegment
	{
		[DispId(65548)]
		bool ConstructionGeometry
		{
			[DispId(65548)]
			get;
			[DispId(65548)]
			[param: In]
			set;
		}

		[DispId(65556)]
		bool Select2([In] bool Append, [In] int Mark);
	}
	/// <summary>
	/// Entry point of the chain. INewDocument2 sends TemplateName as a BSTR and returns a ModelDoc2
	/// whose SketchManager leads to geometry creation.
	/// </summary>
	[Guid("83a33d22-27c5-11ce-bfd4-00400513bb57")]
	[TypeIdentifier]
	[ComImport]
	public interface ISldWorks
	{
		[DispId(27)]
		bool Visible
		{
			[DispId(27)]
			get;
			[DispId(27)]
			[param: In]
			set;
		}

		[DispId(44)]
		bool GetUserPreferenceToggle([In] int UserPreferenceToggle);

		[DispId(45)]
		void SetUserPreferenceToggle([In] int UserPreferenceValue, [In] bool OnFlag);

		[DispId(119)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetUserPreferenceStringValue([In] int UserPreference);

		[DispId(159)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ModelDoc2 INewDocument2([In] [MarshalAs(UnmanagedType.BStr)] string TemplateName, [In] int PaperSize, [In] double Width, [In] double Height);
	}
	[Guid("b90793fb-ef3d-4b80-a5c4-99959cdb6ceb")]
	[TypeIdentifier]
	[ComImport]
	public interface IModelDoc2
	{
		/// <summary>
		/// Read-only link from a document to its sketch factory; nothing in these declarations
		/// creates a SketchManager another way.
		/// </summary>
		[DispId(66308)]
		SketchManager SketchManager
		{
			[DispId(66308)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
	/// <summary>
	/// Declares no members, so a Sketch obtained from ActiveSketch can only be held or passed on,
	/// not queried through this interface.
	/// </summary>
	[Guid("83a33d51-27c5-11ce-bfd4-00400513bb57")]
	[TypeIdentifier]
	[ComImport]
	public interface ISketch
	{
	}
	[Guid("b90793fb-ef3d-4b80-a5c4-99959cdb6ceb")]
	[TypeIdentifier]
	[ComImport]
	public interface ModelDoc2 : IModelDoc2
	{
	}
	[Guid("83a33d51-27c5-11ce-bfd4-00400513bb57")]
	[TypeIdentifier]
	[ComImport]
	public interface Sketch : ISketch
	{
	}
	[Guid("9ce9dace-e595-4d8f-b893-5ae4899517de")]
	[TypeIdentifier]
	[ComImport]
	public interface SketchManager : ISketchManager
	{
	}
	[Guid("83a33dbd-27c5-11ce-bfd4-00400513bb57")]
	[TypeIdentifier]
	[ComImport]
	public interface SketchPoint : ISketchPoint
	{
	}
	[Guid("83a33dbf-27c5-11ce-bfd4-00400513bb57")]
	[TypeIdentifier]
	[ComImport]
	public interface SketchSegment : ISketchSegment
	{
	}
}
