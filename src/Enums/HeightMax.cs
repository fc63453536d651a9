/*
 * Maps maximum-height settings to the text held in each member's System.ComponentModel Description
 * attribute, each token starting with "mh-". The sixty members repeat the sizes of Height's group
 * without an infix, in the same order, with no breakpoint groups, so their implicit values run
 * from 0 to 59.
 */
using System.ComponentModel;

namespace Gallelin.Enums;

/// <summary>
/// Values 0 to 59 line up with Height's first group, so casting the number of Height.PX50 (23)
/// gives HeightMax.PX50, while any Height of 60 or more cast here gives a value outside this type.
/// </summary>
public enum HeightMax
{
    /// <summary>
    /// Value 0, so default(HeightMax) is Unset and yields "mh-unset".
    /// </summary>
    [Description("mh-unset")]
    Unset,
    
    [Description("mh-auto")]
    Auto,
    
    [Description("mh-25")]
    Percent_25,
    
    [Description("mh-50")]
    Percent_50,
    
    [Description("mh-75")]
    Percent_75,
    
    [Description("mh-100")]
    Percent_100,
    
    /// <summary>
    /// Offset 6, after Unset, Auto and the four percentage sizes whose tokens have no "px" suffix.
    /// </summary>
    [Description("mh-1px")]
    PX1,
    
    [Description("mh-2px")]
    PX2,
    
    [Description("mh-3px")]
    PX3,
    
    [Description("mh-4px")]
    PX4,
    
    [Description("mh-5px")]
    PX5,
    
    [Description("mh-6px")]
    PX6,
    
    [Description("mh-7px")]
    PX7,
    
    [Description("mh-8px")]
    PX8,
    
    [Description("mh-9px")]
    PX9,
    
    [Description("mh-10px")]
    PX10,
    
    [Description("mh-15px")]
    PX15,
    
    [Description("mh-20px")]
    PX20,
    
    [Description("mh-25px")]
    PX25,
    
    [Description("mh-30px")]
    PX30,
    
    [Description("mh-35px")]
    PX35,
    
    [Description("mh-40px")]
    PX40,
    
    [Description("mh-45px")]
    PX45,
    
    [Description("mh-50px")]
    PX50,
    
    [Description("mh-55px")]
    PX55,
    
    [Description("mh-60px")]
    PX60,
    
    [Description("mh-65px")]
    PX65,
    
    [Description("mh-70px")]
    PX70,
    
    [Description("mh-75px")]
    PX75,
    
    [Description("mh-80px")]
    PX80,
    
    [Description("mh-85px")]
    PX85,
    
    [Description("mh-90px")]
    PX90,
    
    [Description("mh-95px")]
    PX95,
    
    [Description("mh-100px")]
    PX100,
    
    [Description("mh-125px")]
    PX125,
    
    [Description("mh-150px")]
    PX150,
    
    [Description("mh-170px")]
    PX170,
    
    [Description("mh-200px")]
    PX200,
    
    [Description("mh-225px")]
    PX225,
    
    [Description("mh-250px")]
    PX250,
    
    [Description("mh-275px")]
    PX275,
    
    [Description("mh-300px")]
    PX300,
    
    [Description("mh-325px")]
    PX325,
    
    [Description("mh-350px")]
    PX350,
    
    [Description("mh-375px")]
    PX375,
    
    [Description("mh-400px")]
    PX400,
    
    [Description("mh-425px")]
    PX425,
    
    [Description("mh-450px")]
    PX450,
    
    [Description("mh-475px")]
    PX475,
    
    [Description("mh-500px")]
    PX500,
    
    [Description("mh-550px")]
    PX550,
    
    [Description("mh-600px")]
    PX600,
    
    [Description("mh-650px")]
    PX650,
    
    [Description("mh-700px")]
    PX700,
    
    [Description("mh-750px")]
    PX750,
    
    [Description("mh-800px")]
    PX800,
    
    [Description("mh-850px")]
    PX850,
    
    [Description("mh-900px")]
    PX900,
    
    [Description("mh-950px")]
    PX950,
    
    /// <summary>
    /// Value 59 is the last member; adding one at the end keeps every earlier value, while
    /// inserting elsewhere shifts the ones after it.
    /// </summary>
    [Description("mh-1000px")]
    PX1000
}
