/*
 * Static facade over native tool-library calls in APIPINVOKE: each method passes tools, tool
 * numbers, cells or indices to native code, with enums cast to int on the way in and ints cast
 * back to enums on the way out. Native tool pointers come back wrapped by
 * gc_InstantiateConcreteToolObject as GC_LantalinTool objects, which the typed getters then narrow
 * to mill, lathe, probe, broaching, additive or vector-oriented views. A group of temp-tool
 * methods keeps a separate set of temporary tools that are created, filled with attribute data,
 * read back and then pushed or imported into real tools, all addressed by int index.
 */
namespace JalnoVia.PelveTo {
public class API {
	/// <summary>
	/// Uses "as", so a tool number whose concrete object is not a GC_MillTool yields null instead
	/// of throwing; for example, a lathe tool number gives null here. The three getters below
	/// narrow the same way.
	/// </summary>
	public static GC_MillTool GetMillTool(int tool) {
		return GetTool(tool) as GC_MillTool;
	}

	public static GC_LatheTool GetLatheTool(int tool) {
		return GetTool(tool) as GC_LatheTool;
	}

	public static GC_ProbeTool GetProbeTool(int tool) {
		return GetTool(tool) as GC_ProbeTool;
	}

	public static GC_BroachingTool GetBroachingTool(int tool) {
		return GetTool(tool) as GC_BroachingTool;
	}

	/// <summary>
	/// Returns IntPtr.Zero for a null tool, so callers can pass the result on without a separate
	/// null check.
	/// </summary>
	public static System.IntPtr GetLantalinToolHandle(GC_LantalinTool tool) {
		if (tool == null)
			return System.IntPtr.Zero;
		return GC_LantalinTool.getCPtr(tool).Handle;
	}

	public static bool IsCustomTool(GC_LantalinTool tool) {
		return APIPINVOKE.IsCustomTool(GC_LantalinTool.getCPtr(tool));
	}

  /// <summary>
  /// The native result is an int cast straight to the enum, so any value outside gc_teToolTypes
  /// passes through unchecked.
  /// </summary>
  public static gc_teToolTypes GetToolType(GC_LantalinTool ptr) {
    return (gc_teToolTypes)APIPINVOKE.GetToolType(GC_LantalinTool.getCPtr(ptr));
  }

  public static gc_teToolClass GetToolClass(GC_LantalinTool ptr) {
    return (gc_teToolClass)APIPINVOKE.GetToolClass__SWIG_0(GC_LantalinTool.getCPtr(ptr));
  }

  /// <summary>
  /// The three GetToolClass overloads look up the class by tool object, by cell number, or by tool
  /// type; the type is passed to native code as its int value.
  /// </summary>
  public static gc_teToolClass GetToolClass(int iCell) {
    return (gc_teToolClass)APIPINVOKE.GetToolClass__SWIG_1(iCell);
  }

  public static gc_teToolClass GetToolClass(gc_teToolTypes eType) {
    return (gc_teToolClass)APIPINVOKE.GetToolClass__SWIG_2((int)eType);
  }

	/// <summary>
	/// The int overloads of ToolCanMill and ToolCanTurn take a tool number rather than a wrapper,
	/// so no managed tool object has to be built first.
	/// </summary>
	public static bool ToolCanMill(GC_LantalinTool tool) {
		return APIPINVOKE.ToolCanMill__SWIG_0(GC_LantalinTool.getCPtr(tool));
	}

	public static bool ToolCanMill(int tool) {
		return APIPINVOKE.ToolCanMill__SWIG_1(tool);
	}

	public static bool ToolCanTurn(GC_LantalinTool tool) {
		return APIPINVOKE.ToolCanTurn__SWIG_0(GC_LantalinTool.getCPtr(tool));
	}

	public static bool ToolCanTurn(int tool) {
		return APIPINVOKE.ToolCanTurn__SWIG_1(tool);
	}

  public static gc_teToolUnits GetPartUnits() {
    return (gc_teToolUnits)APIPINVOKE.GetPartUnits();
  }

  /// <summary>
  /// Both unit enums reach native code as ints; val is converted from from_units to to_units.
  /// </summary>
  public static double ConvertUnits(double val, gc_teToolUnits from_units, gc_teToolUnits to_units) {
    return APIPINVOKE.ConvertUnits(val, (int)from_units, (int)to_units);
  }

  public static double ConvertSFPM_SMPM(double val, gc_teToolUnits from_units, gc_teToolUnits to_units) {
    return APIPINVOKE.ConvertSFPM_SMPM(val, (int)from_units, (int)to_units);
  }

  /// <summary>
  /// Three overloads give custom_name and ptr as optional trailing arguments, each calling a
  /// separate native entry point; the int result comes straight from native code.
  /// </summary>
  public static int CreateLantalinTool(int tool, gc_teToolTypes eType, string custom_name, GC_LantalinTool ptr) {
    return APIPINVOKE.CreateLantalinTool__SWIG_0(tool, (int)eType, custom_name, GC_LantalinTool.getCPtr(ptr));
  }

  public static int CreateLantalinTool(int tool, gc_teToolTypes eType, string custom_name) {
    return APIPINVOKE.CreateLantalinTool__SWIG_1(tool, (int)eType, custom_name);
  }

  public static int CreateLantalinTool(int tool, gc_teToolTypes eType) {
    return APIPINVOKE.CreateLantalinTool__SWIG_2(tool, (int)eType);
  }

  public static gc_teToolTypes GetLastUsedToolType(int iCell) {
    return (gc_teToolTypes)APIPINVOKE.GetLastUsedToolType(iCell);
  }

  /// <summary>
  /// The overload with iCell asks for the last tool used in that cell; the parameterless overload
  /// below takes no cell argument.
  /// </summary>
  public static GC_LantalinTool GetLastUsedTool(int iCell) {
    return APIPINVOKE.gc_InstantiateConcreteToolObject(APIPINVOKE.GetLastUsedTool__SWIG_0(iCell), false);
  }

  public static GC_LantalinTool GetLastUsedTool() {
    return APIPINVOKE.gc_InstantiateConcreteToolObject(APIPINVOKE.GetLastUsedTool__SWIG_1(), false);
  }

	public static GC_LantalinTool GetTool(int tool) {
		return APIPINVOKE.gc_InstantiateConcreteToolObject(APIPINVOKE.GetTool(tool), false);
	}

	public static GC_LantalinTool GetToolFromIndex(int index) {
		return APIPINVOKE.gc_InstantiateConcreteToolObject(APIPINVOKE.GetToolFromIndex(index), false);
	}

  public static void SaveToolsToXMLFiles(string dir) {
    APIPINVOKE.SaveToolsToXMLFiles(dir);
  }

  /// <summary>
  /// Native code records any exception raised during the call, and Pending is checked right after
  /// it so that the error is rethrown in managed code. The other methods with this check work the
  /// same way.
  /// </summary>
  public static void XFormAndSave(short refnum, string xslt_file) {
    APIPINVOKE.XFormAndSave(refnum, xslt_file);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero native pointer becomes null, so a tool with no vector-oriented form gives null rather
  /// than a wrapper around an empty handle.
  /// </summary>
  public static GC_VectorOrientedTool GetVectorOrientedTool(GC_LantalinTool tool) {
    System.IntPtr cPtr = APIPINVOKE.GetVectorOrientedTool__SWIG_0(GC_LantalinTool.getCPtr(tool));
    return (cPtr == System.IntPtr.Zero) ? null : new GC_VectorOrientedToolSwigImpl(cPtr, false);
  }

  public static GC_VectorOrientedTool GetVectorOrientedTool(int tool) {
    System.IntPtr cPtr = APIPINVOKE.GetVectorOrientedTool__SWIG_2(tool);
    return (cPtr == System.IntPtr.Zero) ? null : new GC_VectorOrientedToolSwigImpl(cPtr, false);
  }

	/// <summary>
	/// Uses a direct cast, unlike GetMillTool, so a non-null object of another type throws
	/// InvalidCastException; GetAdditiveTool casts the same way.
	/// </summary>
	public static GC_MillTool GetMillStyleTool(int tool) {
		return (GC_MillTool)APIPINVOKE.gc_InstantiateConcreteToolObject(APIPINVOKE.GetMillStyleTool__SWIG_0(tool), false);
	}

	public static GC_MillTool GetMillStyleTool(GC_LantalinTool tool) {
		return (GC_MillTool)APIPINVOKE.gc_InstantiateConcreteToolObject(APIPINVOKE.GetMillStyleTool__SWIG_1(GC_LantalinTool.getCPtr(tool)), false);
	}

  /// <summary>
  /// Temp tools are read by the same int index used by AddTempToolAttData,
  /// PushTempToolAttDataToReal and ImportToolFromTemp.
  /// </summary>
  public static GC_LantalinTool GetTempToolByIndex(int index) {
    return APIPINVOKE.gc_InstantiateConcreteToolObject(APIPINVOKE.GetTempToolByIndex(index), false);
  }

  public static void AddTempToolAttData(int index, string att_name, string att_value) {
    APIPINVOKE.AddTempToolAttData(index, att_name, att_value);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies attribute data from temp tool index into the real tool numbered tool.
  /// </summary>
  public static void PushTempToolAttDataToReal(int index, int tool) {
    APIPINVOKE.PushTempToolAttDataToReal(index, tool);
  }

  /// <summary>
  /// Imports temp tool index_from into cell cell_to.
  /// </summary>
  public static void ImportToolFromTemp(int index_from, int cell_to) {
    APIPINVOKE.ImportToolFromTemp(index_from, cell_to);
  }

  public static void ClearTempTools() {
    APIPINVOKE.ClearTempTools();
  }

  public static int GetNumTempTools() {
    return APIPINVOKE.GetNumTempTools();
  }

  /// <summary>
  /// Fills the caller's native int vector in place rather than returning a list; GetToolIndexList
  /// below fills one the same way.
  /// </summary>
  public static void GetTempToolIndexList(SWIGTYPE_p_std__vectorT_int_t index_list) {
    APIPINVOKE.GetTempToolIndexList(SWIGTYPE_p_std__vectorT_int_t.getCPtr(index_list));
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void GetToolIndexList(SWIGTYPE_p_std__vectorT_int_t index_list) {
    APIPINVOKE.GetToolIndexList(SWIGTYPE_p_std__vectorT_int_t.getCPtr(index_list));
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned int is passed back from native code as is.
  /// </summary>
  public static int CreateTempTool(gc_teToolTypes e_type) {
    return APIPINVOKE.CreateTempTool((int)e_type);
  }

	public static bool IsLatheTool(GC_LantalinTool tool) {
		return APIPINVOKE.IsLatheTool(GC_LantalinTool.getCPtr(tool));
	}

	public static bool IsMillTool(GC_LantalinTool tool) {
		return APIPINVOKE.IsMillTool(GC_LantalinTool.getCPtr(tool));
	}

	/// <summary>
	/// Kept as a separate native check from IsMillTool, so the two tests can answer differently for
	/// the same tool.
	/// </summary>
	public static bool IsMillToolBase(GC_LantalinTool tool) {
		return APIPINVOKE.IsMillToolBase(GC_LantalinTool.getCPtr(tool));
	}

	public static bool IsProbeTool(GC_LantalinTool tool) {
		return APIPINVOKE.IsProbeTool(GC_LantalinTool.getCPtr(tool));
	}

	public static bool IsBroachingTool(GC_LantalinTool tool) {
		return APIPINVOKE.IsBroachingTool(GC_LantalinTool.getCPtr(tool));
	}

  public static GC_AdditiveTool GetAdditiveTool(int tool) {
    return (GC_AdditiveTool)APIPINVOKE.gc_InstantiateConcreteToolObject(APIPINVOKE.GetAdditiveTool__SWIG_0(tool), false);
  }

	public static GC_AdditiveTool GetAdditiveTool(GC_LantalinTool tool) {
		return (GC_AdditiveTool)APIPINVOKE.gc_InstantiateConcreteToolObject(APIPINVOKE.GetAdditiveTool__SWIG_1(GC_LantalinTool.getCPtr(tool)), false);
	}

  public static bool IsAdditiveTool(GC_LantalinTool tool) {
    return APIPINVOKE.IsAdditiveTool(GC_LantalinTool.getCPtr(tool));
  }
}
}
