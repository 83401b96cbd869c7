/*
 * Back holder kinds are numbered from 0 in declaration order. eHSK_32a through eCapto_C8 come
 * after eNone_Hldr, so the numbers are not grouped by family. eNumofBackside equals 33, the count.
 */
namespace JalnoVia.MDD {
public enum BackHolderType {
  eBT_Flange_30,
  eBT_Flange_35,
  eBT_Flange_40,
  eBT_Flange_45,
  eBT_Flange_50,
  eBT_Flange_60,
  eCAT_30,
  eCAT_35,
  eCAT_40,
  eCAT_45,
  eCAT_50,
  eCAT_60,
  eDIN698_Taper_30,
  eDIN698_Taper_40,
  eDIN698_Taper_45,
  eDIN698_Taper_50,
  eHSK_40a,
  eHSK_50a,
  eHSK_63a,
  eHSK_80a,
  eHSK_100a,
  eNMTB_30,
  eNMTB_40,
  eNMTB_45,
  eNMTB_50,
  eNone_Hldr,
  eHSK_32a,
  eHSK_25a,
  eCapto_C3,
  eCapto_C4,
  eCapto_C5,
  eCapto_C6,
  eCapto_C8,
  eNumofBackside
}

}
