/*
 * Defines one int-backed enum whose members each carry a width string in a System.ComponentModel
 * DescriptionAttribute. The members fall into six sections: one whose strings have no size
 * segment, and five whose strings carry sm, md, lg, xl or xxl after the "w-" prefix. Each section
 * offers the percentages 25, 50, 75 and 100, an auto width, and the same 58 pixel widths. Only
 * Unset has an explicit value, so every other member's number comes from its position in the
 * declaration. The strings can be read back through reflection on each member's field; nothing in
 * the enum itself reads them.
 */
using System.ComponentModel;
namespace Gallelin.Enums
{
    /// <summary>
    /// With no explicit base type the enum is backed by int. Each member after Unset is one more
    /// than the one before, giving 379 members numbered 0 through 378. Casting any other int to
    /// Width compiles and runs, but the result has no member name and no Description attribute, so
    /// a lookup of its string finds nothing. The compiler does not check that Description strings
    /// are unique; as written, no two members share one.
    /// </summary>
    public enum Width
    {
        #region Width
        /// <summary>
        /// Unset is the only member with an explicit value. Because it is 0, it is also what
        /// default(Width), a new array element or an unassigned Width field holds. Every other
        /// number in this enum follows from position, so inserting, removing or reordering a member
        /// shifts the value of each member after it. Any stored or transmitted number would then
        /// name a different member, while that member's string stays the same.
        /// </summary>
        [Description("w-unset")]
        Unset = 0,

        /// <summary>
        /// Auto = 1. Here Auto comes before the percentage members, but the sm, md, lg, xl and xxl
        /// sections each list their auto member after their four percentages. The auto member
        /// therefore sits at offset 1 from the section start here and at offset 4 in every other
        /// section.
        /// </summary>
        [Description("w-auto")]
        Auto,
        // Percent
        [Description("w-25")]
        Percent_25,

        /// <summary>
        /// Percent_25 through Percent_100 take the values 2 to 5, so Percent_50 is 3. Percentage
        /// strings end with the bare number, while pixel strings add a px suffix; that suffix is
        /// the only thing separating "w-50" from "w-50px".
        /// </summary>
        [Description("w-50")]
        Percent_50,

        [Description("w-75")]
        Percent_75,

        [Description("w-100")]
        Percent_100,
        // Pixels
        [Description("w-1px")]
        PX1,

        /// <summary>
        /// The pixel run begins with PX1 = 6, making PX2 = 7, and the nth pixel member of this
        /// section has the value 5 + n. Each section has 58 pixel members, and the first ten step
        /// by 1 from 1 to 10 px.
        /// </summary>
        [Description("w-2px")]
        PX2,

        [Description("w-3px")]
        PX3,

        [Description("w-4px")]
        PX4,

        [Description("w-5px")]
        PX5,

        [Description("w-6px")]
        PX6,

        [Description("w-7px")]
        PX7,

        [Description("w-8px")]
        PX8,

        [Description("w-9px")]
        PX9,

        [Description("w-10px")]
        PX10,

        /// <summary>
        /// From 15 px the step becomes 5 and holds through 100 px, 18 members in all. PX10 is 15,
        /// so PX15 = 16 and PX100 = 33.
        /// </summary>
        [Description("w-15px")]
        PX15,

        [Description("w-20px")]
        PX20,

        [Description("w-25px")]
        PX25,

        [Description("w-30px")]
        PX30,

        [Description("w-35px")]
        PX35,

        [Description("w-40px")]
        PX40,

        [Description("w-45px")]
        PX45,

        [Description("w-50px")]
        PX50,

        [Description("w-55px")]
        PX55,

        [Description("w-60px")]
        PX60,

        [Description("w-65px")]
        PX65,

        [Description("w-70px")]
        PX70,

        [Description("w-75px")]
        PX75,

        [Description("w-80px")]
        PX80,

        [Description("w-85px")]
        PX85,

        [Description("w-90px")]
        PX90,

        [Description("w-95px")]
        PX95,

        [Description("w-100px")]
        PX100,

        /// <summary>
        /// Past 100 px the list jumps to 125 and then steps by 5 up to 150, so widths from 105 to
        /// 120 have no member. PX125 = 34 and PX150 = 39.
        /// </summary>
        [Description("w-125px")]
        PX125,

        [Description("w-130px")]
        PX130,

        [Description("w-135px")]
        PX135,

        [Description("w-140px")]
        PX140,

        [Description("w-145px")]
        PX145,

        [Description("w-150px")]
        PX150,

        /// <summary>
        /// 170 px is the only member between 150 and 200 px; PX170 = 40.
        /// </summary>
        [Description("w-170px")]
        PX170,

        /// <summary>
        /// From 200 px the step is 25 up to 500 px, 13 members, so PX200 = 41 and PX500 = 53.
        /// </summary>
        [Description("w-200px")]
        PX200,

        [Description("w-225px")]
        PX225,

        [Description("w-250px")]
        PX250,

        [Description("w-275px")]
        PX275,

        [Description("w-300px")]
        PX300,

        [Description("w-325px")]
        PX325,

        [Description("w-350px")]
        PX350,

        [Description("w-375px")]
        PX375,

        [Description("w-400px")]
        PX400,

        [Description("w-425px")]
        PX425,

        [Description("w-450px")]
        PX450,

        [Description("w-475px")]
        PX475,

        [Description("w-500px")]
        PX500,

        /// <summary>
        /// Above 500 px the step is 50 up to 1000 px, 10 members, starting with PX550 = 54.
        /// </summary>
        [Description("w-550px")]
        PX550,

        [Description("w-600px")]
        PX600,

        [Description("w-650px")]
        PX650,

        [Description("w-700px")]
        PX700,

        [Description("w-750px")]
        PX750,

        [Description("w-800px")]
        PX800,

        [Description("w-850px")]
        PX850,

        [Description("w-900px")]
        PX900,

        [Description("w-950px")]
        PX950,

        /// <summary>
        /// PX1000 = 63 closes the unprefixed section, which holds 64 members: Unset, Auto, four
        /// percentages and 58 pixel widths. The next member, SmPercent_25, therefore gets 64.
        /// </summary>
        [Description("w-1000px")]
        PX1000,
        #endregion
        #region Width SM
        // Percent
        [Description("w-sm-25")]
        SmPercent_25,

        /// <summary>
        /// The sm section starts at 64 with SmPercent_25, so SmPercent_50 = 65. It has no unset
        /// member, which leaves it 63 members; the md, lg, xl and xxl sections use the same layout
        /// and size.
        /// </summary>
        [Description("w-sm-50")]
        SmPercent_50,

        [Description("w-sm-75")]
        SmPercent_75,

        [Description("w-sm-100")]
        SmPercent_100,

        /// <summary>
        /// SmAuto = 68, sitting just after SmPercent_100 (67), where Auto instead sits before the
        /// percentages in the unprefixed section.
        /// </summary>
        [Description("w-sm-auto")]
        SmAuto,
        // Pixels
        [Description("w-sm-1px")]
        SmPX1,

        /// <summary>
        /// SmPX1 = 69 and SmPX2 = 70. The pixel list repeats the unprefixed one exactly, so each sm
        /// pixel member is its unprefixed twin plus 63: PX2 is 7, and 7 + 63 = 70. Percentages
        /// differ by 62 instead (Percent_25 = 2, SmPercent_25 = 64), and auto differs by 67 (1
        /// versus 68). Mapping between the two sections by adding one fixed number therefore works
        /// only for pixels.
        /// </summary>
        [Description("w-sm-2px")]
        SmPX2,

        [Description("w-sm-3px")]
        SmPX3,

        [Description("w-sm-4px")]
        SmPX4,

        [Description("w-sm-5px")]
        SmPX5,

        [Description("w-sm-6px")]
        SmPX6,

        [Description("w-sm-7px")]
        SmPX7,

        [Description("w-sm-8px")]
        SmPX8,

        [Description("w-sm-9px")]
        SmPX9,

        [Description("w-sm-10px")]
        SmPX10,

        [Description("w-sm-15px")]
        SmPX15,

        [Description("w-sm-20px")]
        SmPX20,

        [Description("w-sm-25px")]
        SmPX25,

        [Description("w-sm-30px")]
        SmPX30,

        [Description("w-sm-35px")]
        SmPX35,

        [Description("w-sm-40px")]
        SmPX40,

        [Description("w-sm-45px")]
        SmPX45,

        [Description("w-sm-50px")]
        SmPX50,

        [Description("w-sm-55px")]
        SmPX55,

        [Description("w-sm-60px")]
        SmPX60,

        [Description("w-sm-65px")]
        SmPX65,

        [Description("w-sm-70px")]
        SmPX70,

        [Description("w-sm-75px")]
        SmPX75,

        [Description("w-sm-80px")]
        SmPX80,

        [Description("w-sm-85px")]
        SmPX85,

        [Description("w-sm-90px")]
        SmPX90,

        [Description("w-sm-95px")]
        SmPX95,

        [Description("w-sm-100px")]
        SmPX100,

        [Description("w-sm-125px")]
        SmPX125,

        [Description("w-sm-130px")]
        SmPX130,

        [Description("w-sm-135px")]
        SmPX135,

        [Description("w-sm-140px")]
        SmPX140,

        [Description("w-sm-145px")]
        SmPX145,

        [Description("w-sm-150px")]
        SmPX150,

        [Description("w-sm-170px")]
        SmPX170,

        [Description("w-sm-200px")]
        SmPX200,

        [Description("w-sm-225px")]
        SmPX225,

        [Description("w-sm-250px")]
        SmPX250,

        [Description("w-sm-275px")]
        SmPX275,

        [Description("w-sm-300px")]
        SmPX300,

        [Description("w-sm-325px")]
        SmPX325,

        [Description("w-sm-350px")]
        SmPX350,

        [Description("w-sm-375px")]
        SmPX375,

        [Description("w-sm-400px")]
        SmPX400,

        [Description("w-sm-425px")]
        SmPX425,

        [Description("w-sm-450px")]
        SmPX450,

        [Description("w-sm-475px")]
        SmPX475,

        [Description("w-sm-500px")]
        SmPX500,

        [Description("w-sm-550px")]
        SmPX550,

        [Description("w-sm-600px")]
        SmPX600,

        [Description("w-sm-650px")]
        SmPX650,

        [Description("w-sm-700px")]
        SmPX700,

        [Description("w-sm-750px")]
        SmPX750,

        [Description("w-sm-800px")]
        SmPX800,

        [Description("w-sm-850px")]
        SmPX850,

        [Description("w-sm-900px")]
        SmPX900,

        [Description("w-sm-950px")]
        SmPX950,

        /// <summary>
        /// SmPX1000 = 126, which is 69 + 57, and it ends the sm section.
        /// </summary>
        [Description("w-sm-1000px")]
        SmPX1000,
        #endregion

        #region Width MD
        // Percent
        [Description("w-md-25")]
        MdPercent_25,

        /// <summary>
        /// MdPercent_25 = 127 and MdPercent_50 = 128. From the sm section on, each section starts
        /// 63 above the one before (64, 127, 190, 253, 316). Any member in these later sections
        /// equals its sm twin plus 63 for each section between them, so MdPX1 = 69 + 63 = 132.
        /// </summary>
        [Description("w-md-50")]
        MdPercent_50,

        [Description("w-md-75")]
        MdPercent_75,

        [Description("w-md-100")]
        MdPercent_100,

        /// <summary>
        /// MdAuto = 131. The strides of 63 hold only while all of the sm to xxl sections keep the
        /// same members in the same order. Adding a pixel size to just one section shifts every
        /// later value and breaks that arithmetic.
        /// </summary>
        [Description("w-md-auto")]
        MdAuto,
        // Pixels
        [Description("w-md-1px")]
        MdPX1,

        [Description("w-md-2px")]
        MdPX2,

        [Description("w-md-3px")]
        MdPX3,

        [Description("w-md-4px")]
        MdPX4,

        [Description("w-md-5px")]
        MdPX5,

        [Description("w-md-6px")]
        MdPX6,

        [Description("w-md-7px")]
        MdPX7,

        [Description("w-md-8px")]
        MdPX8,

        [Description("w-md-9px")]
        MdPX9,

        [Description("w-md-10px")]
        MdPX10,

        [Description("w-md-15px")]
        MdPX15,

        [Description("w-md-20px")]
        MdPX20,

        [Description("w-md-25px")]
        MdPX25,

        [Description("w-md-30px")]
        MdPX30,

        [Description("w-md-35px")]
        MdPX35,

        [Description("w-md-40px")]
        MdPX40,

        [Description("w-md-45px")]
        MdPX45,

        [Description("w-md-50px")]
        MdPX50,

        [Description("w-md-55px")]
        MdPX55,

        [Description("w-md-60px")]
        MdPX60,

        [Description("w-md-65px")]
        MdPX65,

        [Description("w-md-70px")]
        MdPX70,

        [Description("w-md-75px")]
        MdPX75,

        [Description("w-md-80px")]
        MdPX80,

        [Description("w-md-85px")]
        MdPX85,

        [Description("w-md-90px")]
        MdPX90,

        [Description("w-md-95px")]
        MdPX95,

        /// <summary>
        /// MdPX100 = 159, which is SmPX100 (96) + 63.
        /// </summary>
        [Description("w-md-100px")]
        MdPX100,

        [Description("w-md-125px")]
        MdPX125,

        [Description("w-md-130px")]
        MdPX130,

        [Description("w-md-135px")]
        MdPX135,

        [Description("w-md-140px")]
        MdPX140,

        [Description("w-md-145px")]
        MdPX145,

        [Description("w-md-150px")]
        MdPX150,

        [Description("w-md-170px")]
        MdPX170,

        [Description("w-md-200px")]
        MdPX200,

        [Description("w-md-225px")]
        MdPX225,

        [Description("w-md-250px")]
        MdPX250,

        [Description("w-md-275px")]
        MdPX275,

        [Description("w-md-300px")]
        MdPX300,

        [Description("w-md-325px")]
        MdPX325,

        [Description("w-md-350px")]
        MdPX350,

        [Description("w-md-375px")]
        MdPX375,

        [Description("w-md-400px")]
        MdPX400,

        [Description("w-md-425px")]
        MdPX425,

        [Description("w-md-450px")]
        MdPX450,

        [Description("w-md-475px")]
        MdPX475,

        [Description("w-md-500px")]
        MdPX500,

        [Description("w-md-550px")]
        MdPX550,

        [Description("w-md-600px")]
        MdPX600,

        [Description("w-md-650px")]
        MdPX650,

        [Description("w-md-700px")]
        MdPX700,

        [Description("w-md-750px")]
        MdPX750,

        [Description("w-md-800px")]
        MdPX800,

        [Description("w-md-850px")]
        MdPX850,

        [Description("w-md-900px")]
        MdPX900,

        [Description("w-md-950px")]
        MdPX950,

        /// <summary>
        /// MdPX1000 = 189 closes md, and LgPercent_25 follows at 190.
        /// </summary>
        [Description("w-md-1000px")]
        MdPX1000,

        #endregion

        #region Width LG
        // Percent
        [Description("w-lg-25")]
        LgPercent_25,

        /// <summary>
        /// LgPercent_50 = 191, one after LgPercent_25.
        /// </summary>
        [Description("w-lg-50")]
        LgPercent_50,

        [Description("w-lg-75")]
        LgPercent_75,

        [Description("w-lg-100")]
        LgPercent_100,

        /// <summary>
        /// LgAuto = 194, four after the section start at 190, as in sm and md.
        /// </summary>
        [Description("w-lg-auto")]
        LgAuto,
        // Pixels
        [Description("w-lg-1px")]
        LgPX1,

        /// <summary>
        /// LgPX1 = 195 and LgPX2 = 196.
        /// </summary>
        [Description("w-lg-2px")]
        LgPX2,

        [Description("w-lg-3px")]
        LgPX3,

        [Description("w-lg-4px")]
        LgPX4,

        [Description("w-lg-5px")]
        LgPX5,

        [Description("w-lg-6px")]
        LgPX6,

        [Description("w-lg-7px")]
        LgPX7,

        [Description("w-lg-8px")]
        LgPX8,

        [Description("w-lg-9px")]
        LgPX9,

        [Description("w-lg-10px")]
        LgPX10,

        [Description("w-lg-15px")]
        LgPX15,

        [Description("w-lg-20px")]
        LgPX20,

        [Description("w-lg-25px")]
        LgPX25,

        [Description("w-lg-30px")]
        LgPX30,

        [Description("w-lg-35px")]
        LgPX35,

        [Description("w-lg-40px")]
        LgPX40,

        [Description("w-lg-45px")]
        LgPX45,

        [Description("w-lg-50px")]
        LgPX50,

        [Description("w-lg-55px")]
        LgPX55,

        [Description("w-lg-60px")]
        LgPX60,

        [Description("w-lg-65px")]
        LgPX65,

        [Description("w-lg-70px")]
        LgPX70,

        [Description("w-lg-75px")]
        LgPX75,

        [Description("w-lg-80px")]
        LgPX80,

        [Description("w-lg-85px")]
        LgPX85,

        [Description("w-lg-90px")]
        LgPX90,

        [Description("w-lg-95px")]
        LgPX95,

        [Description("w-lg-100px")]
        LgPX100,

        [Description("w-lg-125px")]
        LgPX125,

        [Description("w-lg-130px")]
        LgPX130,

        [Description("w-lg-135px")]
        LgPX135,

        [Description("w-lg-140px")]
        LgPX140,

        [Description("w-lg-145px")]
        LgPX145,

        [Description("w-lg-150px")]
        LgPX150,

        [Description("w-lg-170px")]
        LgPX170,

        [Description("w-lg-200px")]
        LgPX200,

        [Description("w-lg-225px")]
        LgPX225,

        [Description("w-lg-250px")]
        LgPX250,

        [Description("w-lg-275px")]
        LgPX275,

        [Description("w-lg-300px")]
        LgPX300,

        [Description("w-lg-325px")]
        LgPX325,

        [Description("w-lg-350px")]
        LgPX350,

        [Description("w-lg-375px")]
        LgPX375,

        [Description("w-lg-400px")]
        LgPX400,

        [Description("w-lg-425px")]
        LgPX425,

        [Description("w-lg-450px")]
        LgPX450,

        [Description("w-lg-475px")]
        LgPX475,

        [Description("w-lg-500px")]
        LgPX500,

        [Description("w-lg-550px")]
        LgPX550,

        [Description("w-lg-600px")]
        LgPX600,

        [Description("w-lg-650px")]
        LgPX650,

        [Description("w-lg-700px")]
        LgPX700,

        [Description("w-lg-750px")]
        LgPX750,

        [Description("w-lg-800px")]
        LgPX800,

        [Description("w-lg-850px")]
        LgPX850,

        [Description("w-lg-900px")]
        LgPX900,

        [Description("w-lg-950px")]
        LgPX950,

        /// <summary>
        /// LgPX1000 = 252 ends the lg section.
        /// </summary>
        [Description("w-lg-1000px")]
        LgPX1000,

        #endregion

        #region Width XL
        // Percent
        [Description("w-xl-25")]
        XlPercent_25,

        /// <summary>
        /// XlPercent_25 = 253, so XlPercent_50 = 254 and XlAuto = 257.
        /// </summary>
        [Description("w-xl-50")]
        XlPercent_50,

        [Description("w-xl-75")]
        XlPercent_75,

        [Description("w-xl-100")]
        XlPercent_100,

        [Description("w-xl-auto")]
        XlAuto,
        // Pixels
        [Description("w-xl-1px")]
        XlPX1,

        [Description("w-xl-2px")]
        XlPX2,

        [Description("w-xl-3px")]
        XlPX3,

        [Description("w-xl-4px")]
        XlPX4,

        [Description("w-xl-5px")]
        XlPX5,

        [Description("w-xl-6px")]
        XlPX6,

        [Description("w-xl-7px")]
        XlPX7,

        [Description("w-xl-8px")]
        XlPX8,

        [Description("w-xl-9px")]
        XlPX9,

        [Description("w-xl-10px")]
        XlPX10,

        [Description("w-xl-15px")]
        XlPX15,

        [Description("w-xl-20px")]
        XlPX20,

        [Description("w-xl-25px")]
        XlPX25,

        [Description("w-xl-30px")]
        XlPX30,

        [Description("w-xl-35px")]
        XlPX35,

        [Description("w-xl-40px")]
        XlPX40,

        [Description("w-xl-45px")]
        XlPX45,

        [Description("w-xl-50px")]
        XlPX50,

        [Description("w-xl-55px")]
        XlPX55,

        [Description("w-xl-60px")]
        XlPX60,

        [Description("w-xl-65px")]
        XlPX65,

        [Description("w-xl-70px")]
        XlPX70,

        [Description("w-xl-75px")]
        XlPX75,

        [Description("w-xl-80px")]
        XlPX80,

        [Description("w-xl-85px")]
        XlPX85,

        [Description("w-xl-90px")]
        XlPX90,

        [Description("w-xl-95px")]
        XlPX95,

        [Description("w-xl-100px")]
        XlPX100,

        [Description("w-xl-125px")]
        XlPX125,

        [Description("w-xl-130px")]
        XlPX130,

        [Description("w-xl-135px")]
        XlPX135,

        [Description("w-xl-140px")]
        XlPX140,

        [Description("w-xl-145px")]
        XlPX145,

        [Description("w-xl-150px")]
        XlPX150,

        [Description("w-xl-170px")]
        XlPX170,

        [Description("w-xl-200px")]
        XlPX200,

        [Description("w-xl-225px")]
        XlPX225,

        [Description("w-xl-250px")]
        XlPX250,

        [Description("w-xl-275px")]
        XlPX275,

        [Description("w-xl-300px")]
        XlPX300,

        [Description("w-xl-325px")]
        XlPX325,

        [Description("w-xl-350px")]
        XlPX350,

        [Description("w-xl-375px")]
        XlPX375,

        [Description("w-xl-400px")]
        XlPX400,

        [Description("w-xl-425px")]
        XlPX425,

        [Description("w-xl-450px")]
        XlPX450,

        [Description("w-xl-475px")]
        XlPX475,

        [Description("w-xl-500px")]
        XlPX500,

        [Description("w-xl-550px")]
        XlPX550,

        [Description("w-xl-600px")]
        XlPX600,

        [Description("w-xl-650px")]
        XlPX650,

        [Description("w-xl-700px")]
        XlPX700,

        [Description("w-xl-750px")]
        XlPX750,

        [Description("w-xl-800px")]
        XlPX800,

        [Description("w-xl-850px")]
        XlPX850,

        [Description("w-xl-900px")]
        XlPX900,

        [Description("w-xl-950px")]
        XlPX950,

        /// <summary>
        /// XlPX1000 = 315 ends the xl section.
        /// </summary>
        [Description("w-xl-1000px")]
        XlPX1000,

        #endregion

        #region Width XXL
        // Percent
        [Description("w-xxl-25")]
        XxlPercent_25,

        /// <summary>
        /// XxlPercent_25 = 316 and XxlPercent_50 = 317 open the last section.
        /// </summary>
        [Description("w-xxl-50")]
        XxlPercent_50,

        [Description("w-xxl-75")]
        XxlPercent_75,

        [Description("w-xxl-100")]
        XxlPercent_100,

        /// <summary>
        /// XxlAuto = 320, and XxlPX1 follows at 321.
        /// </summary>
        [Description("w-xxl-auto")]
        XxlAuto,
        // Pixels
        [Description("w-xxl-1px")]
        XxlPX1,

        [Description("w-xxl-2px")]
        XxlPX2,

        [Description("w-xxl-3px")]
        XxlPX3,

        [Description("w-xxl-4px")]
        XxlPX4,

        [Description("w-xxl-5px")]
        XxlPX5,

        [Description("w-xxl-6px")]
        XxlPX6,

        [Description("w-xxl-7px")]
        XxlPX7,

        [Description("w-xxl-8px")]
        XxlPX8,

        [Description("w-xxl-9px")]
        XxlPX9,

        [Description("w-xxl-10px")]
        XxlPX10,

        [Description("w-xxl-15px")]
        XxlPX15,

        [Description("w-xxl-20px")]
        XxlPX20,

        [Description("w-xxl-25px")]
        XxlPX25,

        [Description("w-xxl-30px")]
        XxlPX30,

        [Description("w-xxl-35px")]
        XxlPX35,

        [Description("w-xxl-40px")]
        XxlPX40,

        [Description("w-xxl-45px")]
        XxlPX45,

        [Description("w-xxl-50px")]
        XxlPX50,

        [Description("w-xxl-55px")]
        XxlPX55,

        [Description("w-xxl-60px")]
        XxlPX60,

        [Description("w-xxl-65px")]
        XxlPX65,

        [Description("w-xxl-70px")]
        XxlPX70,

        [Description("w-xxl-75px")]
        XxlPX75,

        [Description("w-xxl-80px")]
        XxlPX80,

        [Description("w-xxl-85px")]
        XxlPX85,

        [Description("w-xxl-90px")]
        XxlPX90,

        [Description("w-xxl-95px")]
        XxlPX95,

        /// <summary>
        /// XxlPX100 = 348: XxlPX1 is 321, and PX100 is the 28th pixel member, so 321 + 27 = 348.
        /// </summary>
        [Description("w-xxl-100px")]
        XxlPX100,

        [Description("w-xxl-125px")]
        XxlPX125,

        [Description("w-xxl-130px")]
        XxlPX130,

        [Description("w-xxl-135px")]
        XxlPX135,

        [Description("w-xxl-140px")]
        XxlPX140,

        [Description("w-xxl-145px")]
        XxlPX145,

        [Description("w-xxl-150px")]
        XxlPX150,

        [Description("w-xxl-170px")]
        XxlPX170,

        [Description("w-xxl-200px")]
        XxlPX200,

        [Description("w-xxl-225px")]
        XxlPX225,

        [Description("w-xxl-250px")]
        XxlPX250,

        [Description("w-xxl-275px")]
        XxlPX275,

        [Description("w-xxl-300px")]
        XxlPX300,

        [Description("w-xxl-325px")]
        XxlPX325,

        [Description("w-xxl-350px")]
        XxlPX350,

        [Description("w-xxl-375px")]
        XxlPX375,

        [Description("w-xxl-400px")]
        XxlPX400,

        [Description("w-xxl-425px")]
        XxlPX425,

        [Description("w-xxl-450px")]
        XxlPX450,

        [Description("w-xxl-475px")]
        XxlPX475,

        [Description("w-xxl-500px")]
        XxlPX500,

        [Description("w-xxl-550px")]
        XxlPX550,

        [Description("w-xxl-600px")]
        XxlPX600,

        [Description("w-xxl-650px")]
        XxlPX650,

        [Description("w-xxl-700px")]
        XxlPX700,

        [Description("w-xxl-750px")]
        XxlPX750,

        [Description("w-xxl-800px")]
        XxlPX800,

        [Description("w-xxl-850px")]
        XxlPX850,

        [Description("w-xxl-900px")]
        XxlPX900,

        [Description("w-xxl-950px")]
        XxlPX950,

        /// <summary>
        /// XxlPX1000 = 378 is the highest value in the enum. Appending new members after it is the
        /// only change that leaves every existing number as it is. A member's Description string is
        /// unaffected by where it sits, so moving a member changes its number but never its string.
        /// </summary>
        [Description("w-xxl-1000px")]
        XxlPX1000,

        #endregion
    }
}
