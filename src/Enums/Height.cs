/*
 * Maps height settings to the text held in each member's System.ComponentModel Description
 * attribute, so one enum value stands for one token such as "h-50px" or "h-md-auto". The members
 * form five groups of sixty, one without a breakpoint infix and then "md", "lg", "xl" and "xxl",
 * and every group lists the same sizes in the same order. Because no member has an explicit
 * number, each value is its position, which puts the same size at the same offset in every group.
 * A reader of the attribute gets the token; the numeric value only encodes group and size.
 */
using System.ComponentModel;

namespace Gallelin.Enums;

/// <summary>
/// Values are implicit, so Unset is 0 and PX1000Xxl is 299; inserting or reordering a member
/// renumbers everything after it, and any numeric value kept outside this type would then name a
/// different member. For the 300 values here, value / 60 gives the group (0 for no infix up to 4
/// for "xxl") and value % 60 gives the size offset, which also matches the member order in
/// HeightMax.
/// </summary>
public enum Height
{
    /// <summary>
    /// Being 0, Unset is what default(Height) and an uninitialised Height field or property hold,
    /// so code that never sets a height still yields the "h-unset" token.
    /// </summary>
    [Description("h-unset")]
    Unset,
    
    /// <summary>
    /// Offset 1 in every group; the token carries the word "auto" rather than a number.
    /// </summary>
    [Description("h-auto")]
    Auto,
    
    /// <summary>
    /// Offsets 2 to 5 are the four percentage sizes, whose tokens end in the bare number with no
    /// unit, so "h-25" here differs from "h-25px" at PX25 only by the suffix.
    /// </summary>
    [Description("h-25")]
    Percent_25,
    
    [Description("h-50")]
    Percent_50,
    
    [Description("h-75")]
    Percent_75,
    
    [Description("h-100")]
    Percent_100,
    
    /// <summary>
    /// Fixed pixel sizes start at offset 6 and run for 54 members; each token ends in the number
    /// followed by "px", and that number matches the one in the member name.
    /// </summary>
    [Description("h-1px")]
    PX1,
    
    [Description("h-2px")]
    PX2,
    
    [Description("h-3px")]
    PX3,
    
    [Description("h-4px")]
    PX4,
    
    [Description("h-5px")]
    PX5,
    
    [Description("h-6px")]
    PX6,
    
    [Description("h-7px")]
    PX7,
    
    [Description("h-8px")]
    PX8,
    
    [Description("h-9px")]
    PX9,
    
    /// <summary>
    /// Pixel steps of 1 cover 1 to 10 at offsets 6 to 15.
    /// </summary>
    [Description("h-10px")]
    PX10,
    
    /// <summary>
    /// From 15 to 100 the pixel sizes rise by 5, eighteen members at offsets 16 to 33.
    /// </summary>
    [Description("h-15px")]
    PX15,
    
    [Description("h-20px")]
    PX20,
    
    [Description("h-25px")]
    PX25,
    
    [Description("h-30px")]
    PX30,
    
    [Description("h-35px")]
    PX35,
    
    [Description("h-40px")]
    PX40,
    
    [Description("h-45px")]
    PX45,
    
    /// <summary>
    /// Offset 23, so within the "md" group it reappears as PX50Md at 60 + 23 = 83.
    /// </summary>
    [Description("h-50px")]
    PX50,
    
    [Description("h-55px")]
    PX55,
    
    [Description("h-60px")]
    PX60,
    
    [Description("h-65px")]
    PX65,
    
    [Description("h-70px")]
    PX70,
    
    [Description("h-75px")]
    PX75,
    
    [Description("h-80px")]
    PX80,
    
    [Description("h-85px")]
    PX85,
    
    [Description("h-90px")]
    PX90,
    
    [Description("h-95px")]
    PX95,
    
    /// <summary>
    /// Offset 33 ends the run of 5-pixel steps.
    /// </summary>
    [Description("h-100px")]
    PX100,
    
    /// <summary>
    /// After 100 the sizes are 125, 150 and 170 at offsets 34 to 36, then steps of 25 from 200.
    /// </summary>
    [Description("h-125px")]
    PX125,
    
    [Description("h-150px")]
    PX150,
    
    [Description("h-170px")]
    PX170,
    
    /// <summary>
    /// From 200 to 500 the sizes rise by 25, thirteen members at offsets 37 to 49.
    /// </summary>
    [Description("h-200px")]
    PX200,
    
    [Description("h-225px")]
    PX225,
    
    [Description("h-250px")]
    PX250,
    
    [Description("h-275px")]
    PX275,
    
    [Description("h-300px")]
    PX300,
    
    [Description("h-325px")]
    PX325,
    
    [Description("h-350px")]
    PX350,
    
    [Description("h-375px")]
    PX375,
    
    [Description("h-400px")]
    PX400,
    
    [Description("h-425px")]
    PX425,
    
    [Description("h-450px")]
    PX450,
    
    [Description("h-475px")]
    PX475,
    
    /// <summary>
    /// Offset 49 ends the 25-pixel steps.
    /// </summary>
    [Description("h-500px")]
    PX500,
    
    /// <summary>
    /// From 550 to 1000 the sizes rise by 50, ten members at offsets 50 to 59.
    /// </summary>
    [Description("h-550px")]
    PX550,
    
    [Description("h-600px")]
    PX600,
    
    [Description("h-650px")]
    PX650,
    
    [Description("h-700px")]
    PX700,
    
    [Description("h-750px")]
    PX750,
    
    [Description("h-800px")]
    PX800,
    
    [Description("h-850px")]
    PX850,
    
    [Description("h-900px")]
    PX900,
    
    [Description("h-950px")]
    PX950,
    
    /// <summary>
    /// Offset 59 and value 59 closes the group without an infix; the next member starts the "md"
    /// group at 60.
    /// </summary>
    [Description("h-1000px")]
    PX1000,
    
    /// <summary>
    /// Value 60 opens the "md" group; from here to PX1000Md each token inserts "md-" after "h-" and
    /// each member name ends in "Md", so the size offsets above apply unchanged.
    /// </summary>
    [Description("h-md-unset")]
    UnsetMd,
    
    [Description("h-md-auto")]
    AutoMd,
    
    [Description("h-md-25")]
    Percent_25Md,
    
    [Description("h-md-50")]
    Percent_50Md,
    
    [Description("h-md-75")]
    Percent_75Md,
    
    [Description("h-md-100")]
    Percent_100Md,
    
    /// <summary>
    /// Value 66, which is 60 plus the offset 6 of PX1.
    /// </summary>
    [Description("h-md-1px")]
    PX1Md,
    
    [Description("h-md-2px")]
    PX2Md,
    
    [Description("h-md-3px")]
    PX3Md,
    
    [Description("h-md-4px")]
    PX4Md,
    
    [Description("h-md-5px")]
    PX5Md,
    
    [Description("h-md-6px")]
    PX6Md,
    
    [Description("h-md-7px")]
    PX7Md,
    
    [Description("h-md-8px")]
    PX8Md,
    
    [Description("h-md-9px")]
    PX9Md,
    
    [Description("h-md-10px")]
    PX10Md,
    
    [Description("h-md-15px")]
    PX15Md,
    
    [Description("h-md-20px")]
    PX20Md,
    
    [Description("h-md-25px")]
    PX25Md,
    
    [Description("h-md-30px")]
    PX30Md,
    
    [Description("h-md-35px")]
    PX35Md,
    
    [Description("h-md-40px")]
    PX40Md,
    
    [Description("h-md-45px")]
    PX45Md,
    
    /// <summary>
    /// Value 83, since 83 / 60 = 1 selects the "md" group and 83 % 60 = 23 is the offset of PX50.
    /// </summary>
    [Description("h-md-50px")]
    PX50Md,
    
    [Description("h-md-55px")]
    PX55Md,
    
    [Description("h-md-60px")]
    PX60Md,
    
    [Description("h-md-65px")]
    PX65Md,
    
    [Description("h-md-70px")]
    PX70Md,
    
    [Description("h-md-75px")]
    PX75Md,
    
    [Description("h-md-80px")]
    PX80Md,
    
    [Description("h-md-85px")]
    PX85Md,
    
    [Description("h-md-90px")]
    PX90Md,
    
    [Description("h-md-95px")]
    PX95Md,
    
    [Description("h-md-100px")]
    PX100Md,
    
    [Description("h-md-125px")]
    PX125Md,
    
    [Description("h-md-150px")]
    PX150Md,
    
    [Description("h-md-170px")]
    PX170Md,
    
    [Description("h-md-200px")]
    PX200Md,
    
    [Description("h-md-225px")]
    PX225Md,
    
    [Description("h-md-250px")]
    PX250Md,
    
    [Description("h-md-275px")]
    PX275Md,
    
    [Description("h-md-300px")]
    PX300Md,
    
    [Description("h-md-325px")]
    PX325Md,
    
    [Description("h-md-350px")]
    PX350Md,
    
    [Description("h-md-375px")]
    PX375Md,
    
    [Description("h-md-400px")]
    PX400Md,
    
    [Description("h-md-425px")]
    PX425Md,
    
    [Description("h-md-450px")]
    PX450Md,
    
    [Description("h-md-475px")]
    PX475Md,
    
    [Description("h-md-500px")]
    PX500Md,
    
    [Description("h-md-550px")]
    PX550Md,
    
    [Description("h-md-600px")]
    PX600Md,
    
    [Description("h-md-650px")]
    PX650Md,
    
    [Description("h-md-700px")]
    PX700Md,
    
    [Description("h-md-750px")]
    PX750Md,
    
    [Description("h-md-800px")]
    PX800Md,
    
    [Description("h-md-850px")]
    PX850Md,
    
    [Description("h-md-900px")]
    PX900Md,
    
    [Description("h-md-950px")]
    PX950Md,
    
    /// <summary>
    /// Value 119 ends the "md" group.
    /// </summary>
    [Description("h-md-1000px")]
    PX1000Md,
    
    /// <summary>
    /// Value 120 opens the "lg" group, whose tokens insert "lg-" and whose names end in "Lg", with
    /// the same sixty sizes in the same order.
    /// </summary>
    [Description("h-lg-unset")]
    UnsetLg,
    
    [Description("h-lg-auto")]
    AutoLg,
    
    [Description("h-lg-25")]
    Percent_25Lg,
    
    [Description("h-lg-50")]
    Percent_50Lg,
    
    [Description("h-lg-75")]
    Percent_75Lg,
    
    [Description("h-lg-100")]
    Percent_100Lg,
    
    [Description("h-lg-1px")]
    PX1Lg,
    
    [Description("h-lg-2px")]
    PX2Lg,
    
    [Description("h-lg-3px")]
    PX3Lg,
    
    [Description("h-lg-4px")]
    PX4Lg,
    
    [Description("h-lg-5px")]
    PX5Lg,
    
    [Description("h-lg-6px")]
    PX6Lg,
    
    [Description("h-lg-7px")]
    PX7Lg,
    
    [Description("h-lg-8px")]
    PX8Lg,
    
    [Description("h-lg-9px")]
    PX9Lg,
    
    [Description("h-lg-10px")]
    PX10Lg,
    
    [Description("h-lg-15px")]
    PX15Lg,
    
    [Description("h-lg-20px")]
    PX20Lg,
    
    [Description("h-lg-25px")]
    PX25Lg,
    
    [Description("h-lg-30px")]
    PX30Lg,
    
    [Description("h-lg-35px")]
    PX35Lg,
    
    [Description("h-lg-40px")]
    PX40Lg,
    
    [Description("h-lg-45px")]
    PX45Lg,
    
    /// <summary>
    /// Value 120 + 23 = 143, the "lg" form of PX50.
    /// </summary>
    [Description("h-lg-50px")]
    PX50Lg,
    
    [Description("h-lg-55px")]
    PX55Lg,
    
    [Description("h-lg-60px")]
    PX60Lg,
    
    [Description("h-lg-65px")]
    PX65Lg,
    
    [Description("h-lg-70px")]
    PX70Lg,
    
    [Description("h-lg-75px")]
    PX75Lg,
    
    [Description("h-lg-80px")]
    PX80Lg,
    
    [Description("h-lg-85px")]
    PX85Lg,
    
    [Description("h-lg-90px")]
    PX90Lg,
    
    [Description("h-lg-95px")]
    PX95Lg,
    
    [Description("h-lg-100px")]
    PX100Lg,
    
    [Description("h-lg-125px")]
    PX125Lg,
    
    [Description("h-lg-150px")]
    PX150Lg,
    
    [Description("h-lg-170px")]
    PX170Lg,
    
    [Description("h-lg-200px")]
    PX200Lg,
    
    [Description("h-lg-225px")]
    PX225Lg,
    
    [Description("h-lg-250px")]
    PX250Lg,
    
    [Description("h-lg-275px")]
    PX275Lg,
    
    [Description("h-lg-300px")]
    PX300Lg,
    
    [Description("h-lg-325px")]
    PX325Lg,
    
    [Description("h-lg-350px")]
    PX350Lg,
    
    [Description("h-lg-375px")]
    PX375Lg,
    
    [Description("h-lg-400px")]
    PX400Lg,
    
    [Description("h-lg-425px")]
    PX425Lg,
    
    [Description("h-lg-450px")]
    PX450Lg,
    
    [Description("h-lg-475px")]
    PX475Lg,
    
    [Description("h-lg-500px")]
    PX500Lg,
    
    [Description("h-lg-550px")]
    PX550Lg,
    
    [Description("h-lg-600px")]
    PX600Lg,
    
    [Description("h-lg-650px")]
    PX650Lg,
    
    [Description("h-lg-700px")]
    PX700Lg,
    
    [Description("h-lg-750px")]
    PX750Lg,
    
    [Description("h-lg-800px")]
    PX800Lg,
    
    [Description("h-lg-850px")]
    PX850Lg,
    
    [Description("h-lg-900px")]
    PX900Lg,
    
    [Description("h-lg-950px")]
    PX950Lg,
    
    /// <summary>
    /// Value 179 ends the "lg" group; a trailing comma follows, as in every member except the last.
    /// </summary>
    [Description("h-lg-1000px")]
    PX1000Lg,

    /// <summary>
    /// Value 180 opens the "xl" group, with "xl-" in each token and "Xl" ending each name.
    /// </summary>
    [Description("h-xl-unset")]
    UnsetXl,
    
    [Description("h-xl-auto")]
    AutoXl,
    
    [Description("h-xl-25")]
    Percent_25Xl,
    
    [Description("h-xl-50")]
    Percent_50Xl,
    
    [Description("h-xl-75")]
    Percent_75Xl,
    
    [Description("h-xl-100")]
    Percent_100Xl,
    
    [Description("h-xl-1px")]
    PX1Xl,
    
    [Description("h-xl-2px")]
    PX2Xl,
    
    [Description("h-xl-3px")]
    PX3Xl,
    
    [Description("h-xl-4px")]
    PX4Xl,
    
    [Description("h-xl-5px")]
    PX5Xl,
    
    [Description("h-xl-6px")]
    PX6Xl,
    
    [Description("h-xl-7px")]
    PX7Xl,
    
    [Description("h-xl-8px")]
    PX8Xl,
    
    [Description("h-xl-9px")]
    PX9Xl,
    
    [Description("h-xl-10px")]
    PX10Xl,
    
    [Description("h-xl-15px")]
    PX15Xl,
    
    [Description("h-xl-20px")]
    PX20Xl,
    
    [Description("h-xl-25px")]
    PX25Xl,
    
    [Description("h-xl-30px")]
    PX30Xl,
    
    [Description("h-xl-35px")]
    PX35Xl,
    
    [Description("h-xl-40px")]
    PX40Xl,
    
    [Description("h-xl-45px")]
    PX45Xl,
    
    /// <summary>
    /// Value 180 + 23 = 203.
    /// </summary>
    [Description("h-xl-50px")]
    PX50Xl,
    
    [Description("h-xl-55px")]
    PX55Xl,
    
    [Description("h-xl-60px")]
    PX60Xl,
    
    [Description("h-xl-65px")]
    PX65Xl,
    
    [Description("h-xl-70px")]
    PX70Xl,
    
    [Description("h-xl-75px")]
    PX75Xl,
    
    [Description("h-xl-80px")]
    PX80Xl,
    
    [Description("h-xl-85px")]
    PX85Xl,
    
    [Description("h-xl-90px")]
    PX90Xl,
    
    [Description("h-xl-95px")]
    PX95Xl,
    
    [Description("h-xl-100px")]
    PX100Xl,
    
    [Description("h-xl-125px")]
    PX125Xl,
    
    [Description("h-xl-150px")]
    PX150Xl,
    
    [Description("h-xl-170px")]
    PX170Xl,
    
    [Description("h-xl-200px")]
    PX200Xl,
    
    [Description("h-xl-225px")]
    PX225Xl,
    
    [Description("h-xl-250px")]
    PX250Xl,
    
    [Description("h-xl-275px")]
    PX275Xl,
    
    [Description("h-xl-300px")]
    PX300Xl,
    
    [Description("h-xl-325px")]
    PX325Xl,
    
    [Description("h-xl-350px")]
    PX350Xl,
    
    [Description("h-xl-375px")]
    PX375Xl,
    
    [Description("h-xl-400px")]
    PX400Xl,
    
    [Description("h-xl-425px")]
    PX425Xl,
    
    [Description("h-xl-450px")]
    PX450Xl,
    
    [Description("h-xl-475px")]
    PX475Xl,
    
    [Description("h-xl-500px")]
    PX500Xl,
    
    [Description("h-xl-550px")]
    PX550Xl,
    
    [Description("h-xl-600px")]
    PX600Xl,
    
    [Description("h-xl-650px")]
    PX650Xl,
    
    [Description("h-xl-700px")]
    PX700Xl,
    
    [Description("h-xl-750px")]
    PX750Xl,
    
    [Description("h-xl-800px")]
    PX800Xl,
    
    [Description("h-xl-850px")]
    PX850Xl,
    
    [Description("h-xl-900px")]
    PX900Xl,
    
    [Description("h-xl-950px")]
    PX950Xl,
    
    /// <summary>
    /// Value 239 ends the "xl" group.
    /// </summary>
    [Description("h-xl-1000px")]
    PX1000Xl,

    /// <summary>
    /// Value 240 opens the "xxl" group, with "xxl-" in each token and "Xxl" ending each name.
    /// </summary>
    [Description("h-xxl-unset")]
    UnsetXxl,
    
    [Description("h-xxl-auto")]
    AutoXxl,
    
    [Description("h-xxl-25")]
    Percent_25Xxl,
    
    [Description("h-xxl-50")]
    Percent_50Xxl,
    
    [Description("h-xxl-75")]
    Percent_75Xxl,
    
    [Description("h-xxl-100")]
    Percent_100Xxl,
    
    [Description("h-xxl-1px")]
    PX1Xxl,
    
    [Description("h-xxl-2px")]
    PX2Xxl,
    
    [Description("h-xxl-3px")]
    PX3Xxl,
    
    [Description("h-xxl-4px")]
    PX4Xxl,
    
    [Description("h-xxl-5px")]
    PX5Xxl,
    
    [Description("h-xxl-6px")]
    PX6Xxl,
    
    [Description("h-xxl-7px")]
    PX7Xxl,
    
    [Description("h-xxl-8px")]
    PX8Xxl,
    
    [Description("h-xxl-9px")]
    PX9Xxl,
    
    [Description("h-xxl-10px")]
    PX10Xxl,
    
    [Description("h-xxl-15px")]
    PX15Xxl,
    
    [Description("h-xxl-20px")]
    PX20Xxl,
    
    [Description("h-xxl-25px")]
    PX25Xxl,
    
    [Description("h-xxl-30px")]
    PX30Xxl,
    
    [Description("h-xxl-35px")]
    PX35Xxl,
    
    [Description("h-xxl-40px")]
    PX40Xxl,
    
    [Description("h-xxl-45px")]
    PX45Xxl,
    
    /// <summary>
    /// Value 240 + 23 = 263.
    /// </summary>
    [Description("h-xxl-50px")]
    PX50Xxl,
    
    [Description("h-xxl-55px")]
    PX55Xxl,
    
    [Description("h-xxl-60px")]
    PX60Xxl,
    
    [Description("h-xxl-65px")]
    PX65Xxl,
    
    [Description("h-xxl-70px")]
    PX70Xxl,
    
    [Description("h-xxl-75px")]
    PX75Xxl,
    
    [Description("h-xxl-80px")]
    PX80Xxl,
    
    [Description("h-xxl-85px")]
    PX85Xxl,
    
    [Description("h-xxl-90px")]
    PX90Xxl,
    
    [Description("h-xxl-95px")]
    PX95Xxl,
    
    [Description("h-xxl-100px")]
    PX100Xxl,
    
    [Description("h-xxl-125px")]
    PX125Xxl,
    
    [Description("h-xxl-150px")]
    PX150Xxl,
    
    [Description("h-xxl-170px")]
    PX170Xxl,
    
    [Description("h-xxl-200px")]
    PX200Xxl,
    
    [Description("h-xxl-225px")]
    PX225Xxl,
    
    [Description("h-xxl-250px")]
    PX250Xxl,
    
    [Description("h-xxl-275px")]
    PX275Xxl,
    
    [Description("h-xxl-300px")]
    PX300Xxl,
    
    [Description("h-xxl-325px")]
    PX325Xxl,
    
    [Description("h-xxl-350px")]
    PX350Xxl,
    
    [Description("h-xxl-375px")]
    PX375Xxl,
    
    [Description("h-xxl-400px")]
    PX400Xxl,
    
    [Description("h-xxl-425px")]
    PX425Xxl,
    
    [Description("h-xxl-450px")]
    PX450Xxl,
    
    [Description("h-xxl-475px")]
    PX475Xxl,
    
    [Description("h-xxl-500px")]
    PX500Xxl,
    
    [Description("h-xxl-550px")]
    PX550Xxl,
    
    [Description("h-xxl-600px")]
    PX600Xxl,
    
    [Description("h-xxl-650px")]
    PX650Xxl,
    
    [Description("h-xxl-700px")]
    PX700Xxl,
    
    [Description("h-xxl-750px")]
    PX750Xxl,
    
    [Description("h-xxl-800px")]
    PX800Xxl,
    
    [Description("h-xxl-850px")]
    PX850Xxl,
    
    [Description("h-xxl-900px")]
    PX900Xxl,
    
    [Description("h-xxl-950px")]
    PX950Xxl,
    
    /// <summary>
    /// Value 299 is the highest member; casting a larger integer to Height still compiles but
    /// yields a value with no Description attribute.
    /// </summary>
    [Description("h-xxl-1000px")]
    PX1000Xxl
}
