/*
 * Tool models have explicit, non-contiguous values grouped by hundreds: 101–102 are generic, later
 * hundreds up to 1002 hold model families, and 9999 is undefined. No member is 0, so the default
 * value matches no name.
 */
namespace JalnoVia.MDD {
public enum teAdditiveToolModel {
  eAdditiveToolModel_Generic_Laser_Powder = 101,
  eAdditiveToolModel_Generic_Laser_Wire = 102,
  eAdditiveToolModel_Ambit_i400_HighRate = 201,
  eAdditiveToolModel_Ambit_i400_Fine = 202,
  eAdditiveToolModel_Lasertec = 300,
  eAdditiveToolModel_Optomec_IPG = 401,
  eAdditiveToolModel_Okuma_Laser_EX = 501,
  eAdditiveToolModel_Fronius_Variaxis = 601,
  eAdditiveToolModel_Beam_10Vx = 701,
  eAdditiveToolModel_Beam_24Vx = 702,
  eAdditiveToolModel_Lincoln_VC  = 801,
  eAdditiveToolModel_Mazak_LDM_2000 = 901,
  eAdditiveToolModel_Meltio_M450 = 1001,
  eAdditiveToolModel_MeltioInch_M450 = 1002,
  eAdditiveToolModel_Undefined = 9999
}

}
