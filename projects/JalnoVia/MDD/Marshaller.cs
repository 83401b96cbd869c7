/*
 * Turns native pointers into managed machine-definition wrappers. MachDefFromPtr wraps a pointer
 * as a CMachDef. NodeFromMachDef reads node ix from that definition, checks its kind through a
 * throwaway base wrapper, and returns a new wrapper of the matching derived class. It returns null
 * when no case matches.
 */
using System;

namespace JalnoVia.MDD
{
  public static class Marshaller
  {
    public static CMachDef MachDefFromPtr(IntPtr p_CMachDef)
    {
      // Under the SWIG wrapper convention these calls follow, the false argument leaves the native
      // object unowned, so disposing this wrapper does not free it.
      CMachDef machDef = new CMachDef(p_CMachDef, false);

      return (machDef);
    }

    public static CNodeDef NodeFromMachDef(Int32 ix, CMachDef machDef)
    {
      // Every wrap calls the native node accessor again with the same index; this first wrapper
      // only supplies node_type.
      switch (new CNodeDef(APIPINVOKE.CMachDef_node__SWIG_0(CMachDef.getCPtr(machDef), ix), false).node_type())
      {
        case CNodeDef.NodeType.axis_node:
          return (new CAxisDef(APIPINVOKE.CMachDef_node__SWIG_0(CMachDef.getCPtr(machDef), ix), false));
        case CNodeDef.NodeType.head_node:
          return (new HeadDef(APIPINVOKE.CMachDef_node__SWIG_0(CMachDef.getCPtr(machDef), ix), false));
        case CNodeDef.NodeType.receptor_node:
          return (new ReceptorDef(APIPINVOKE.CMachDef_node__SWIG_0(CMachDef.getCPtr(machDef), ix), false));
        case CNodeDef.NodeType.config_group_node:
          return (new ConfigGroupDef(APIPINVOKE.CMachDef_node__SWIG_0(CMachDef.getCPtr(machDef), ix), false));
        case CNodeDef.NodeType.config_node:
          return (new ConfigDef(APIPINVOKE.CMachDef_node__SWIG_0(CMachDef.getCPtr(machDef), ix), false));
        case CNodeDef.NodeType.comp_node:
          // Component nodes need a second check on comp_type to choose among CTGDef, CWPDef and
          // CUtilCompDef.
          switch (new CComponentDef(APIPINVOKE.CMachDef_node__SWIG_0(CMachDef.getCPtr(machDef), ix), false).comp_type())
          {
            case CComponentDef.CompType.eTG:
              return (new CTGDef(APIPINVOKE.CMachDef_node__SWIG_0(CMachDef.getCPtr(machDef), ix), false));
            case CComponentDef.CompType.eWP:
              return (new CWPDef(APIPINVOKE.CMachDef_node__SWIG_0(CMachDef.getCPtr(machDef), ix), false));
            case CComponentDef.CompType.eUtil:
              return (new CUtilCompDef(APIPINVOKE.CMachDef_node__SWIG_0(CMachDef.getCPtr(machDef), ix), false));
          }
          break;
      }
      // This line is reached for unlisted node types, and for component types other than eTG, eWP
      // and eUtil.
      return (null);
    }
  }
}
