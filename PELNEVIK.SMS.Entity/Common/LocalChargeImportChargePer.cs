/*
 * Charge bases numbered explicitly from 1 to 20, so the default 0 has no name; numbered twins such
 * as Document and Document1 are distinct values, 1 and 2.
 */
namespace PELNEVIK.SMS.Entity.Common
{
    public enum LocalChargeImportChargePer
    {
        Document = 1,
        Document1 = 2,
        Envelope = 3,
        Qty = 4,
        QtyorWeight = 5,
        QtyorWeight1 = 6,
        WeightorVolume = 7,
        WeightorVolume1 = 8,
        QtyorWeightorVolume = 9,
        TEU = 10,
        FCL = 11,
        LCL = 12,
        ADD_PER_KG = 13,
        ADD_PER_CWT = 14,
        Truck_Horisontal = 15,
        Truck_Vertical = 16,
        ROT_Horisontal = 17,
        ROT_Vertical = 18,
        ROR_Horisontal = 19,
        ROR_Vertical = 20
    }
}
