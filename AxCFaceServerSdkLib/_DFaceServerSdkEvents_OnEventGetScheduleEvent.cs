/*
 * Holds one schedule item: eight header fields followed by a fixed grid of seven days, Monday
 * through Sunday. Each day has three numbered slots, and each slot has two strings (OnDuty,
 * OffDuty) and two ints (Type, Interval). That gives 8 + 7 × 3 × 4 = 92 fields, and the
 * constructor takes 92 positional arguments in exactly that order, copying each into the field of
 * the same name. Nothing is parsed or checked: times stay strings, and a slot holding null or
 * empty values is stored as it is. The grid is made of flat named fields rather than arrays, so
 * reaching a day or slot by number needs code written per name.
 */
namespace AxCFaceServerSdkLib
{
    public class _DFaceServerSdkEvents_OnEventGetScheduleEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        /// <summary>
        /// lCurrentItem and lTotalItems sit ahead of the grid and are stored independently, with no
        /// bounds check between them.
        /// </summary>
        public int lCurrentItem;
        public int lTotalItems;
        /// <summary>
        /// strDaySeparate and strScheduleName close the header. strDaySeparate is kept as a raw
        /// string, and the constructor does not use it to split or parse any other value.
        /// </summary>
        public string strDaySeparate;
        public string strScheduleName;
        /// <summary>
        /// Monday slot 1 begins the grid. Every day block repeats this four-field pattern of
        /// OnDuty, OffDuty, Type and Interval three times, giving twelve fields per day.
        /// </summary>
        public string sMonOnDuty1;
        public string sMonOffDuty1;
        public int lMonType1;
        public int lMonInterval1;
        public string sMonOnDuty2;
        public string sMonOffDuty2;
        public int lMonType2;
        public int lMonInterval2;
        public string sMonOnDuty3;
        public string sMonOffDuty3;
        public int lMonType3;
        public int lMonInterval3;
        /// <summary>
        /// The Tuesday block starts twelve fields after Monday's, and the order within each slot
        /// matches Monday's, so per-day handling can share one pattern.
        /// </summary>
        public string sTueOnDuty1;
        public string sTueOffDuty1;
        public int lTueType1;
        public int lTueInterval1;
        public string sTueOnDuty2;
        public string sTueOffDuty2;
        public int lTueType2;
        public int lTueInterval2;
        public string sTueOnDuty3;
        public string sTueOffDuty3;
        public int lTueType3;
        public int lTueInterval3;
        public string sWedOnDuty1;
        public string sWedOffDuty1;
        public int lWedType1;
        public int lWedInterval1;
        public string sWedOnDuty2;
        public string sWedOffDuty2;
        public int lWedType2;
        public int lWedInterval2;
        public string sWedOnDuty3;
        public string sWedOffDuty3;
        public int lWedType3;
        public int lWedInterval3;
        public string sThuOnDuty1;
        public string sThuOffDuty1;
        public int lThuType1;
        public int lThuInterval1;
        public string sThuOnDuty2;
        public string sThuOffDuty2;
        public int lThuType2;
        public int lThuInterval2;
        public string sThuOnDuty3;
        public string sThuOffDuty3;
        public int lThuType3;
        public int lThuInterval3;
        /// <summary>
        /// Friday's twelve values take zero-based argument positions 56 to 67.
        /// </summary>
        public string sFriOnDuty1;
        public string sFriOffDuty1;
        public int lFriType1;
        public int lFriInterval1;
        public string sFriOnDuty2;
        public string sFriOffDuty2;
        public int lFriType2;
        public int lFriInterval2;
        public string sFriOnDuty3;
        public string sFriOffDuty3;
        public int lFriType3;
        public int lFriInterval3;
        /// <summary>
        /// Saturday's twelve values take zero-based argument positions 68 to 79.
        /// </summary>
        public string sSatOnDuty1;
        public string sSatOffDuty1;
        public int lSatType1;
        public int lSatInterval1;
        public string sSatOnDuty2;
        public string sSatOffDuty2;
        public int lSatType2;
        public int lSatInterval2;
        public string sSatOnDuty3;
        public string sSatOffDuty3;
        public int lSatType3;
        public int lSatInterval3;
        public string sSunOnDuty1;
        public string sSunOffDuty1;
        public int lSunType1;
        public int lSunInterval1;
        public string sSunOnDuty2;
        public string sSunOffDuty2;
        public int lSunType2;
        public int lSunInterval2;
        public string sSunOnDuty3;
        public string sSunOffDuty3;
        public int lSunType3;
        public int lSunInterval3;

        /// <summary>
        /// An argument's zero-based position is 8 + 12 × day + 4 × (slot − 1) + offset, with Monday
        /// as day 0 and offsets 0 to 3 for OnDuty, OffDuty, Type and Interval. For example,
        /// sTueOnDuty2 sits at 8 + 12 + 4 + 0 = 24, the 25th argument, and lSunInterval3 sits at 8
        /// + 72 + 8 + 3 = 91, the last. Because neighbouring arguments share types, swapping two
        /// OnDuty strings, or a Type with an Interval, compiles and silently stores wrong data.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventGetScheduleEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, string strDaySeparate, string strScheduleName, string sMonOnDuty1, string sMonOffDuty1, int lMonType1, int lMonInterval1, string sMonOnDuty2, string sMonOffDuty2, int lMonType2, int lMonInterval2, string sMonOnDuty3, string sMonOffDuty3, int lMonType3, int lMonInterval3, string sTueOnDuty1, 
            string sTueOffDuty1, int lTueType1, int lTueInterval1, string sTueOnDuty2, string sTueOffDuty2, int lTueType2, int lTueInterval2, string sTueOnDuty3, string sTueOffDuty3, int lTueType3, int lTueInterval3, string sWedOnDuty1, string sWedOffDuty1, int lWedType1, int lWedInterval1, string sWedOnDuty2, string sWedOffDuty2, int lWedType2, int lWedInterval2, string sWedOnDuty3, string sWedOffDuty3, 
            int lWedType3, int lWedInterval3, string sThuOnDuty1, string sThuOffDuty1, int lThuType1, int lThuInterval1, string sThuOnDuty2, string sThuOffDuty2, int lThuType2, int lThuInterval2, string sThuOnDuty3, string sThuOffDuty3, int lThuType3, int lThuInterval3, string sFriOnDuty1, string sFriOffDuty1, int lFriType1, int lFriInterval1, string sFriOnDuty2, string sFriOffDuty2, int lFriType2, int lFriInterval2, 
            string sFriOnDuty3, string sFriOffDuty3, int lFriType3, int lFriInterval3, string sSatOnDuty1, string sSatOffDuty1, int lSatType1, int lSatInterval1, string sSatOnDuty2, string sSatOffDuty2, int lSatType2, int lSatInterval2, string sSatOnDuty3, string sSatOffDuty3, int lSatType3, int lSatInterval3, string sSunOnDuty1, string sSunOffDuty1, int lSunType1, int lSunInterval1, string sSunOnDuty2, 
            string sSunOffDuty2, int lSunType2, int lSunInterval2, string sSunOnDuty3, string sSunOffDuty3, int lSunType3, int lSunInterval3)
        {
            // Every assignment here uses this. because each parameter shadows its field; dropping
            // the prefix would assign a parameter to itself and leave the field null or zero.
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lCurrentItem = lCurrentItem;
            this.lTotalItems = lTotalItems;
            this.strDaySeparate = strDaySeparate;
            this.strScheduleName = strScheduleName;
            // Monday's twelve assignments run through slots 1, 2 and 3, and each later day repeats
            // that pattern. Adding or removing a value per slot therefore means editing all seven
            // day blocks in the field list, the parameter list and here.
            this.sMonOnDuty1 = sMonOnDuty1;
            this.sMonOffDuty1 = sMonOffDuty1;
            this.lMonType1 = lMonType1;
            this.lMonInterval1 = lMonInterval1;
            this.sMonOnDuty2 = sMonOnDuty2;
            this.sMonOffDuty2 = sMonOffDuty2;
            this.lMonType2 = lMonType2;
            this.lMonInterval2 = lMonInterval2;
            this.sMonOnDuty3 = sMonOnDuty3;
            this.sMonOffDuty3 = sMonOffDuty3;
            this.lMonType3 = lMonType3;
            this.lMonInterval3 = lMonInterval3;
            this.sTueOnDuty1 = sTueOnDuty1;
            this.sTueOffDuty1 = sTueOffDuty1;
            this.lTueType1 = lTueType1;
            this.lTueInterval1 = lTueInterval1;
            this.sTueOnDuty2 = sTueOnDuty2;
            this.sTueOffDuty2 = sTueOffDuty2;
            this.lTueType2 = lTueType2;
            this.lTueInterval2 = lTueInterval2;
            this.sTueOnDuty3 = sTueOnDuty3;
            this.sTueOffDuty3 = sTueOffDuty3;
            this.lTueType3 = lTueType3;
            this.lTueInterval3 = lTueInterval3;
            this.sWedOnDuty1 = sWedOnDuty1;
            this.sWedOffDuty1 = sWedOffDuty1;
            this.lWedType1 = lWedType1;
            this.lWedInterval1 = lWedInterval1;
            this.sWedOnDuty2 = sWedOnDuty2;
            this.sWedOffDuty2 = sWedOffDuty2;
            this.lWedType2 = lWedType2;
            this.lWedInterval2 = lWedInterval2;
            this.sWedOnDuty3 = sWedOnDuty3;
            this.sWedOffDuty3 = sWedOffDuty3;
            this.lWedType3 = lWedType3;
            this.lWedInterval3 = lWedInterval3;
            // Thursday's block starts at zero-based parameter position 44, which is 8 + 12 × 3.
            this.sThuOnDuty1 = sThuOnDuty1;
            this.sThuOffDuty1 = sThuOffDuty1;
            this.lThuType1 = lThuType1;
            this.lThuInterval1 = lThuInterval1;
            this.sThuOnDuty2 = sThuOnDuty2;
            this.sThuOffDuty2 = sThuOffDuty2;
            this.lThuType2 = lThuType2;
            this.lThuInterval2 = lThuInterval2;
            this.sThuOnDuty3 = sThuOnDuty3;
            this.sThuOffDuty3 = sThuOffDuty3;
            this.lThuType3 = lThuType3;
            this.lThuInterval3 = lThuInterval3;
            this.sFriOnDuty1 = sFriOnDuty1;
            this.sFriOffDuty1 = sFriOffDuty1;
            this.lFriType1 = lFriType1;
            this.lFriInterval1 = lFriInterval1;
            this.sFriOnDuty2 = sFriOnDuty2;
            this.sFriOffDuty2 = sFriOffDuty2;
            this.lFriType2 = lFriType2;
            this.lFriInterval2 = lFriInterval2;
            this.sFriOnDuty3 = sFriOnDuty3;
            this.sFriOffDuty3 = sFriOffDuty3;
            this.lFriType3 = lFriType3;
            this.lFriInterval3 = lFriInterval3;
            this.sSatOnDuty1 = sSatOnDuty1;
            this.sSatOffDuty1 = sSatOffDuty1;
            this.lSatType1 = lSatType1;
            this.lSatInterval1 = lSatInterval1;
            this.sSatOnDuty2 = sSatOnDuty2;
            this.sSatOffDuty2 = sSatOffDuty2;
            this.lSatType2 = lSatType2;
            this.lSatInterval2 = lSatInterval2;
            this.sSatOnDuty3 = sSatOnDuty3;
            this.sSatOffDuty3 = sSatOffDuty3;
            this.lSatType3 = lSatType3;
            this.lSatInterval3 = lSatInterval3;
            // Sunday's block ends the assignments, with lSunInterval3 as the 92nd and final value.
            // The constructor therefore sets all 92 fields, and none keeps its default.
            this.sSunOnDuty1 = sSunOnDuty1;
            this.sSunOffDuty1 = sSunOffDuty1;
            this.lSunType1 = lSunType1;
            this.lSunInterval1 = lSunInterval1;
            this.sSunOnDuty2 = sSunOnDuty2;
            this.sSunOffDuty2 = sSunOffDuty2;
            this.lSunType2 = lSunType2;
            this.lSunInterval2 = lSunInterval2;
            this.sSunOnDuty3 = sSunOnDuty3;
            this.sSunOffDuty3 = sSunOffDuty3;
            this.lSunType3 = lSunType3;
            this.lSunInterval3 = lSunInterval3;
        }
    }
}
