/*
 * Plain holder for one size and value definition row, pairing several integer keys with a decimal
 * minimum and maximum.
 */
namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    public class N_SizeAndValueDefine
    {
        public int ID;
        public int SizeID;
        public int SDVFID;
        public int Sort;
        public decimal minValue;
        public decimal maxValue;
        public string backImage;

        public N_SizeAndValueDefine()
        { }
    }
}
