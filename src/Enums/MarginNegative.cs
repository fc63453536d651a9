/*
 * Defines one enum of 882 members. Each member pairs a name with a DescriptionAttribute string
 * built from a prefix, an optional breakpoint segment, then "n" and a step from 0 to 20, for
 * example "mt-md-n4". No member sets an explicit value, so C# numbers them from 0 in declaration
 * order. The members fall into seven prefix blocks (m, mt, mb, ms, me, mx, my) of 126 members
 * each, and each block is split into six tiers (none, sm, md, lg, xl, xxl) of 21 steps. A member's
 * integer is therefore 126 × block + 21 × tier + step, running from 0 to 881. The file holds only
 * data; the strings are reached by whatever code reads the attributes through reflection.
 */
using System.ComponentModel;

namespace Gallelin.Enums;

/// <summary>
/// The underlying type is stated as int, which is the C# default, and 0 to 881 fits easily. Because
/// numbering is implicit, inserting, removing or reordering any member shifts the integer of every
/// member after it, which changes the meaning of any value already stored or sent as a number.
/// Appending at the end keeps existing integers. default(MarginNegative) is _0. Casting an int
/// outside 0 to 881 gives a value with no name and no Description, and Enum.IsDefined returns false
/// for it.
/// </summary>
public enum MarginNegative : int
{
    #region Negative Margins

    /// <summary>
    /// First member, value 0, string "m-n0". Its steps run 0 to 20 in order, so in this tier the
    /// integer equals the step: _7 is 7. A C# identifier cannot begin with a digit, so these names
    /// keep the leading underscore. Enum.ToString returns the name "_0", not "m-n0"; the string is
    /// only available through the DescriptionAttribute, such as via GetField and
    /// GetCustomAttribute.
    /// </summary>
    [Description("m-n0")]
    _0,

    [Description("m-n1")]
    _1,

    [Description("m-n2")]
    _2,

    [Description("m-n3")]
    _3,

    [Description("m-n4")]
    _4,

    [Description("m-n5")]
    _5,

    [Description("m-n6")]
    _6,

    [Description("m-n7")]
    _7,

    [Description("m-n8")]
    _8,

    [Description("m-n9")]
    _9,
        
    /// <summary>
    /// Two-digit steps keep the same shape, with "n" directly before the number, so "m-n10" through
    /// "m-n20" are values 10 to 20 and the string form has no padding for single digits.
    /// </summary>
    [Description("m-n10")]
    _10,
        
    [Description("m-n11")]
    _11,

    [Description("m-n12")]
    _12,

    [Description("m-n13")]
    _13,

    [Description("m-n14")]
    _14,

    [Description("m-n15")]
    _15,
        
    [Description("m-n16")]
    _16,
        
    [Description("m-n17")]
    _17,

    [Description("m-n18")]
    _18,

    [Description("m-n19")]
    _19,
        
    /// <summary>
    /// Step 20 ends each 21-member run. Here it closes the tier with no breakpoint segment at value
    /// 20, and the next member opens tier sm at 21.
    /// </summary>
    [Description("m-n20")]
    _20,
        
    /// <summary>
    /// Tier sm of the m block starts at 21 × 1 = 21, so _SmN is 21 + N; for example _Sm5 is 26. The
    /// string inserts "-sm" between "m" and "-n".
    /// </summary>
    [Description("m-sm-n0")]
    _Sm0,

    [Description("m-sm-n1")]
    _Sm1,

    [Description("m-sm-n2")]
    _Sm2,

    [Description("m-sm-n3")]
    _Sm3,

    [Description("m-sm-n4")]
    _Sm4,

    [Description("m-sm-n5")]
    _Sm5,

    [Description("m-sm-n6")]
    _Sm6,

    [Description("m-sm-n7")]
    _Sm7,

    [Description("m-sm-n8")]
    _Sm8,

    [Description("m-sm-n9")]
    _Sm9,
        
    [Description("m-sm-n10")]
    _Sm10,
        
    [Description("m-sm-n11")]
    _Sm11,

    [Description("m-sm-n12")]
    _Sm12,

    [Description("m-sm-n13")]
    _Sm13,

    [Description("m-sm-n14")]
    _Sm14,

    [Description("m-sm-n15")]
    _Sm15,
        
    [Description("m-sm-n16")]
    _Sm16,
        
    [Description("m-sm-n17")]
    _Sm17,

    [Description("m-sm-n18")]
    _Sm18,

    [Description("m-sm-n19")]
    _Sm19,
        
    [Description("m-sm-n20")]
    _Sm20,
        
    /// <summary>
    /// Tier md of the m block starts at 21 × 2 = 42, so _Md12 is 42 + 12 = 54 with string
    /// "m-md-n12".
    /// </summary>
    [Description("m-md-n0")]
    _Md0,

    [Description("m-md-n1")]
    _Md1,

    [Description("m-md-n2")]
    _Md2,

    [Description("m-md-n3")]
    _Md3,

    [Description("m-md-n4")]
    _Md4,

    [Description("m-md-n5")]
    _Md5,

    [Description("m-md-n6")]
    _Md6,

    [Description("m-md-n7")]
    _Md7,

    [Description("m-md-n8")]
    _Md8,

    [Description("m-md-n9")]
    _Md9,
        
    [Description("m-md-n10")]
    _Md10,
        
    [Description("m-md-n11")]
    _Md11,

    [Description("m-md-n12")]
    _Md12,

    [Description("m-md-n13")]
    _Md13,

    [Description("m-md-n14")]
    _Md14,

    [Description("m-md-n15")]
    _Md15,
        
    [Description("m-md-n16")]
    _Md16,
        
    [Description("m-md-n17")]
    _Md17,

    [Description("m-md-n18")]
    _Md18,

    [Description("m-md-n19")]
    _Md19,
        
    [Description("m-md-n20")]
    _Md20,
        
    /// <summary>
    /// Tier lg starts at 21 × 3 = 63, so _Lg3 is 66. Every block lists its tiers in this same order
    /// (none, sm, md, lg, xl, xxl), which is what keeps the formula valid across the whole enum.
    /// </summary>
    [Description("m-lg-n0")]
    _Lg0,

    [Description("m-lg-n1")]
    _Lg1,

    [Description("m-lg-n2")]
    _Lg2,

    [Description("m-lg-n3")]
    _Lg3,

    [Description("m-lg-n4")]
    _Lg4,

    [Description("m-lg-n5")]
    _Lg5,

    [Description("m-lg-n6")]
    _Lg6,

    [Description("m-lg-n7")]
    _Lg7,

    [Description("m-lg-n8")]
    _Lg8,

    [Description("m-lg-n9")]
    _Lg9,
        
    [Description("m-lg-n10")]
    _Lg10,
        
    [Description("m-lg-n11")]
    _Lg11,

    [Description("m-lg-n12")]
    _Lg12,

    [Description("m-lg-n13")]
    _Lg13,

    [Description("m-lg-n14")]
    _Lg14,

    [Description("m-lg-n15")]
    _Lg15,
        
    [Description("m-lg-n16")]
    _Lg16,
        
    [Description("m-lg-n17")]
    _Lg17,

    [Description("m-lg-n18")]
    _Lg18,

    [Description("m-lg-n19")]
    _Lg19,
        
    [Description("m-lg-n20")]
    _Lg20,
        
    /// <summary>
    /// Tier xl starts at 21 × 4 = 84. _Xl20, the last of this run, is 84 + 20 = 104.
    /// </summary>
    [Description("m-xl-n0")]
    _Xl0,

    [Description("m-xl-n1")]
    _Xl1,

    [Description("m-xl-n2")]
    _Xl2,

    [Description("m-xl-n3")]
    _Xl3,

    [Description("m-xl-n4")]
    _Xl4,

    [Description("m-xl-n5")]
    _Xl5,

    [Description("m-xl-n6")]
    _Xl6,

    [Description("m-xl-n7")]
    _Xl7,

    [Description("m-xl-n8")]
    _Xl8,

    [Description("m-xl-n9")]
    _Xl9,
        
    [Description("m-xl-n10")]
    _Xl10,
        
    [Description("m-xl-n11")]
    _Xl11,

    [Description("m-xl-n12")]
    _Xl12,

    [Description("m-xl-n13")]
    _Xl13,

    [Description("m-xl-n14")]
    _Xl14,

    [Description("m-xl-n15")]
    _Xl15,
        
    [Description("m-xl-n16")]
    _Xl16,
        
    [Description("m-xl-n17")]
    _Xl17,

    [Description("m-xl-n18")]
    _Xl18,

    [Description("m-xl-n19")]
    _Xl19,
        
    [Description("m-xl-n20")]
    _Xl20,
        
    /// <summary>
    /// Tier xxl starts at 21 × 5 = 105, so _Xxl9 is 114. _Xxl20 at 125 is the last member of the m
    /// block, and 125 + 1 = 126 is where the next block begins.
    /// </summary>
    [Description("m-xxl-n0")]
    _Xxl0,

    [Description("m-xxl-n1")]
    _Xxl1,

    [Description("m-xxl-n2")]
    _Xxl2,

    [Description("m-xxl-n3")]
    _Xxl3,

    [Description("m-xxl-n4")]
    _Xxl4,

    [Description("m-xxl-n5")]
    _Xxl5,

    [Description("m-xxl-n6")]
    _Xxl6,

    [Description("m-xxl-n7")]
    _Xxl7,

    [Description("m-xxl-n8")]
    _Xxl8,

    [Description("m-xxl-n9")]
    _Xxl9,
        
    [Description("m-xxl-n10")]
    _Xxl10,
        
    [Description("m-xxl-n11")]
    _Xxl11,

    [Description("m-xxl-n12")]
    _Xxl12,

    [Description("m-xxl-n13")]
    _Xxl13,

    [Description("m-xxl-n14")]
    _Xxl14,

    [Description("m-xxl-n15")]
    _Xxl15,
        
    [Description("m-xxl-n16")]
    _Xxl16,
        
    [Description("m-xxl-n17")]
    _Xxl17,

    [Description("m-xxl-n18")]
    _Xxl18,

    [Description("m-xxl-n19")]
    _Xxl19,
        
    [Description("m-xxl-n20")]
    _Xxl20,

    /// <summary>
    /// Block 1 starts at 126 × 1 = 126. Names use Top plus tier plus step, and strings use the
    /// "mt-" prefix, so Top4 is 130 with string "mt-n4".
    /// </summary>
    [Description("mt-n0")]
    Top0,

    [Description("mt-n1")]
    Top1,

    [Description("mt-n2")]
    Top2,

    [Description("mt-n3")]
    Top3,

    [Description("mt-n4")]
    Top4,

    [Description("mt-n5")]
    Top5,

    [Description("mt-n6")]
    Top6,

    [Description("mt-n7")]
    Top7,

    [Description("mt-n8")]
    Top8,

    [Description("mt-n9")]
    Top9,
        
    /// <summary>
    /// The step numbering restarts in every tier, so Top10 is 126 + 10 = 136, while _10 in the
    /// first block is 10. The same step never gives the same integer in two tiers.
    /// </summary>
    [Description("mt-n10")]
    Top10,
        
    [Description("mt-n11")]
    Top11,

    [Description("mt-n12")]
    Top12,

    [Description("mt-n13")]
    Top13,

    [Description("mt-n14")]
    Top14,

    [Description("mt-n15")]
    Top15,
        
    [Description("mt-n16")]
    Top16,
        
    [Description("mt-n17")]
    Top17,

    [Description("mt-n18")]
    Top18,

    [Description("mt-n19")]
    Top19,
        
    [Description("mt-n20")]
    Top20,
        
    /// <summary>
    /// TopSm starts at 126 + 21 = 147, so TopSm10 is 157 with string "mt-sm-n10".
    /// </summary>
    [Description("mt-sm-n0")]
    TopSm0,

    [Description("mt-sm-n1")]
    TopSm1,

    [Description("mt-sm-n2")]
    TopSm2,

    [Description("mt-sm-n3")]
    TopSm3,

    [Description("mt-sm-n4")]
    TopSm4,

    [Description("mt-sm-n5")]
    TopSm5,

    [Description("mt-sm-n6")]
    TopSm6,

    [Description("mt-sm-n7")]
    TopSm7,

    [Description("mt-sm-n8")]
    TopSm8,

    [Description("mt-sm-n9")]
    TopSm9,
        
    [Description("mt-sm-n10")]
    TopSm10,
        
    [Description("mt-sm-n11")]
    TopSm11,

    [Description("mt-sm-n12")]
    TopSm12,

    [Description("mt-sm-n13")]
    TopSm13,

    [Description("mt-sm-n14")]
    TopSm14,

    [Description("mt-sm-n15")]
    TopSm15,
        
    [Description("mt-sm-n16")]
    TopSm16,
        
    [Description("mt-sm-n17")]
    TopSm17,

    [Description("mt-sm-n18")]
    TopSm18,

    [Description("mt-sm-n19")]
    TopSm19,
        
    [Description("mt-sm-n20")]
    TopSm20,
        
    /// <summary>
    /// TopMd starts at 126 + 42 = 168. Worked example: TopMd4 is 126 × 1 + 21 × 2 + 4 = 172, string
    /// "mt-md-n4".
    /// </summary>
    [Description("mt-md-n0")]
    TopMd0,

    [Description("mt-md-n1")]
    TopMd1,

    [Description("mt-md-n2")]
    TopMd2,

    [Description("mt-md-n3")]
    TopMd3,

    [Description("mt-md-n4")]
    TopMd4,

    [Description("mt-md-n5")]
    TopMd5,

    [Description("mt-md-n6")]
    TopMd6,

    [Description("mt-md-n7")]
    TopMd7,

    [Description("mt-md-n8")]
    TopMd8,

    [Description("mt-md-n9")]
    TopMd9,
        
    [Description("mt-md-n10")]
    TopMd10,
        
    [Description("mt-md-n11")]
    TopMd11,

    [Description("mt-md-n12")]
    TopMd12,

    [Description("mt-md-n13")]
    TopMd13,

    [Description("mt-md-n14")]
    TopMd14,

    [Description("mt-md-n15")]
    TopMd15,
        
    [Description("mt-md-n16")]
    TopMd16,
        
    [Description("mt-md-n17")]
    TopMd17,

    [Description("mt-md-n18")]
    TopMd18,

    [Description("mt-md-n19")]
    TopMd19,
        
    [Description("mt-md-n20")]
    TopMd20,
        
    /// <summary>
    /// TopLg starts at 126 + 63 = 189, so TopLg15 is 204.
    /// </summary>
    [Description("mt-lg-n0")]
    TopLg0,

    [Description("mt-lg-n1")]
    TopLg1,

    [Description("mt-lg-n2")]
    TopLg2,

    [Description("mt-lg-n3")]
    TopLg3,

    [Description("mt-lg-n4")]
    TopLg4,

    [Description("mt-lg-n5")]
    TopLg5,

    [Description("mt-lg-n6")]
    TopLg6,

    [Description("mt-lg-n7")]
    TopLg7,

    [Description("mt-lg-n8")]
    TopLg8,

    [Description("mt-lg-n9")]
    TopLg9,
        
    [Description("mt-lg-n10")]
    TopLg10,
        
    [Description("mt-lg-n11")]
    TopLg11,

    [Description("mt-lg-n12")]
    TopLg12,

    [Description("mt-lg-n13")]
    TopLg13,

    [Description("mt-lg-n14")]
    TopLg14,

    [Description("mt-lg-n15")]
    TopLg15,
        
    [Description("mt-lg-n16")]
    TopLg16,
        
    [Description("mt-lg-n17")]
    TopLg17,

    [Description("mt-lg-n18")]
    TopLg18,

    [Description("mt-lg-n19")]
    TopLg19,
        
    [Description("mt-lg-n20")]
    TopLg20,
        
    /// <summary>
    /// TopXl starts at 126 + 84 = 210, so TopXl1 is 211.
    /// </summary>
    [Description("mt-xl-n0")]
    TopXl0,

    [Description("mt-xl-n1")]
    TopXl1,

    [Description("mt-xl-n2")]
    TopXl2,

    [Description("mt-xl-n3")]
    TopXl3,

    [Description("mt-xl-n4")]
    TopXl4,

    [Description("mt-xl-n5")]
    TopXl5,

    [Description("mt-xl-n6")]
    TopXl6,

    [Description("mt-xl-n7")]
    TopXl7,

    [Description("mt-xl-n8")]
    TopXl8,

    [Description("mt-xl-n9")]
    TopXl9,
        
    [Description("mt-xl-n10")]
    TopXl10,
        
    [Description("mt-xl-n11")]
    TopXl11,

    [Description("mt-xl-n12")]
    TopXl12,

    [Description("mt-xl-n13")]
    TopXl13,

    [Description("mt-xl-n14")]
    TopXl14,

    [Description("mt-xl-n15")]
    TopXl15,
        
    [Description("mt-xl-n16")]
    TopXl16,
        
    [Description("mt-xl-n17")]
    TopXl17,

    [Description("mt-xl-n18")]
    TopXl18,

    [Description("mt-xl-n19")]
    TopXl19,
        
    [Description("mt-xl-n20")]
    TopXl20,
        
    /// <summary>
    /// TopXxl starts at 126 + 105 = 231. TopXxl20 at 251 ends the Top block.
    /// </summary>
    [Description("mt-xxl-n0")]
    TopXxl0,

    [Description("mt-xxl-n1")]
    TopXxl1,

    [Description("mt-xxl-n2")]
    TopXxl2,

    [Description("mt-xxl-n3")]
    TopXxl3,

    [Description("mt-xxl-n4")]
    TopXxl4,

    [Description("mt-xxl-n5")]
    TopXxl5,

    [Description("mt-xxl-n6")]
    TopXxl6,

    [Description("mt-xxl-n7")]
    TopXxl7,

    [Description("mt-xxl-n8")]
    TopXxl8,

    [Description("mt-xxl-n9")]
    TopXxl9,
        
    [Description("mt-xxl-n10")]
    TopXxl10,
        
    [Description("mt-xxl-n11")]
    TopXxl11,

    [Description("mt-xxl-n12")]
    TopXxl12,

    [Description("mt-xxl-n13")]
    TopXxl13,

    [Description("mt-xxl-n14")]
    TopXxl14,

    [Description("mt-xxl-n15")]
    TopXxl15,
        
    [Description("mt-xxl-n16")]
    TopXxl16,
        
    [Description("mt-xxl-n17")]
    TopXxl17,

    [Description("mt-xxl-n18")]
    TopXxl18,

    [Description("mt-xxl-n19")]
    TopXxl19,
        
    [Description("mt-xxl-n20")]
    TopXxl20,

    /// <summary>
    /// Block 2 starts at 126 × 2 = 252. Names use Bottom and strings use "mb-", so Bottom6 is 258
    /// with string "mb-n6".
    /// </summary>
    [Description("mb-n0")]
    Bottom0,

    [Description("mb-n1")]
    Bottom1,

    [Description("mb-n2")]
    Bottom2,

    [Description("mb-n3")]
    Bottom3,

    [Description("mb-n4")]
    Bottom4,

    [Description("mb-n5")]
    Bottom5,

    [Description("mb-n6")]
    Bottom6,

    [Description("mb-n7")]
    Bottom7,

    [Description("mb-n8")]
    Bottom8,

    [Description("mb-n9")]
    Bottom9,
        
    [Description("mb-n10")]
    Bottom10,
        
    [Description("mb-n11")]
    Bottom11,

    [Description("mb-n12")]
    Bottom12,

    [Description("mb-n13")]
    Bottom13,

    [Description("mb-n14")]
    Bottom14,

    [Description("mb-n15")]
    Bottom15,
        
    [Description("mb-n16")]
    Bottom16,
        
    [Description("mb-n17")]
    Bottom17,

    [Description("mb-n18")]
    Bottom18,

    [Description("mb-n19")]
    Bottom19,
        
    [Description("mb-n20")]
    Bottom20,
        
    /// <summary>
    /// BottomSm starts at 252 + 21 = 273, so BottomSm2 is 275.
    /// </summary>
    [Description("mb-sm-n0")]
    BottomSm0,

    [Description("mb-sm-n1")]
    BottomSm1,

    [Description("mb-sm-n2")]
    BottomSm2,

    [Description("mb-sm-n3")]
    BottomSm3,

    [Description("mb-sm-n4")]
    BottomSm4,

    [Description("mb-sm-n5")]
    BottomSm5,

    [Description("mb-sm-n6")]
    BottomSm6,

    [Description("mb-sm-n7")]
    BottomSm7,

    [Description("mb-sm-n8")]
    BottomSm8,

    [Description("mb-sm-n9")]
    BottomSm9,
        
    [Description("mb-sm-n10")]
    BottomSm10,
        
    [Description("mb-sm-n11")]
    BottomSm11,

    [Description("mb-sm-n12")]
    BottomSm12,

    [Description("mb-sm-n13")]
    BottomSm13,

    [Description("mb-sm-n14")]
    BottomSm14,

    [Description("mb-sm-n15")]
    BottomSm15,
        
    [Description("mb-sm-n16")]
    BottomSm16,
        
    [Description("mb-sm-n17")]
    BottomSm17,

    [Description("mb-sm-n18")]
    BottomSm18,

    [Description("mb-sm-n19")]
    BottomSm19,
        
    [Description("mb-sm-n20")]
    BottomSm20,
        
    /// <summary>
    /// BottomMd starts at 252 + 42 = 294. Reverse example: integer 300 divided by 126 gives block 2
    /// (Bottom) with remainder 48; 48 divided by 21 gives tier 2 (md) with remainder 6; so 300 is
    /// BottomMd6, string "mb-md-n6".
    /// </summary>
    [Description("mb-md-n0")]
    BottomMd0,

    [Description("mb-md-n1")]
    BottomMd1,

    [Description("mb-md-n2")]
    BottomMd2,

    [Description("mb-md-n3")]
    BottomMd3,

    [Description("mb-md-n4")]
    BottomMd4,

    [Description("mb-md-n5")]
    BottomMd5,

    [Description("mb-md-n6")]
    BottomMd6,

    [Description("mb-md-n7")]
    BottomMd7,

    [Description("mb-md-n8")]
    BottomMd8,

    [Description("mb-md-n9")]
    BottomMd9,
        
    [Description("mb-md-n10")]
    BottomMd10,
        
    [Description("mb-md-n11")]
    BottomMd11,

    [Description("mb-md-n12")]
    BottomMd12,

    [Description("mb-md-n13")]
    BottomMd13,

    [Description("mb-md-n14")]
    BottomMd14,

    [Description("mb-md-n15")]
    BottomMd15,
        
    [Description("mb-md-n16")]
    BottomMd16,
        
    [Description("mb-md-n17")]
    BottomMd17,

    [Description("mb-md-n18")]
    BottomMd18,

    [Description("mb-md-n19")]
    BottomMd19,
        
    [Description("mb-md-n20")]
    BottomMd20,
        
    /// <summary>
    /// BottomLg starts at 252 + 63 = 315, so BottomLg20 is 335.
    /// </summary>
    [Description("mb-lg-n0")]
    BottomLg0,

    [Description("mb-lg-n1")]
    BottomLg1,

    [Description("mb-lg-n2")]
    BottomLg2,

    [Description("mb-lg-n3")]
    BottomLg3,

    [Description("mb-lg-n4")]
    BottomLg4,

    [Description("mb-lg-n5")]
    BottomLg5,

    [Description("mb-lg-n6")]
    BottomLg6,

    [Description("mb-lg-n7")]
    BottomLg7,

    [Description("mb-lg-n8")]
    BottomLg8,

    [Description("mb-lg-n9")]
    BottomLg9,
        
    [Description("mb-lg-n10")]
    BottomLg10,
        
    [Description("mb-lg-n11")]
    BottomLg11,

    [Description("mb-lg-n12")]
    BottomLg12,

    [Description("mb-lg-n13")]
    BottomLg13,

    [Description("mb-lg-n14")]
    BottomLg14,

    [Description("mb-lg-n15")]
    BottomLg15,
        
    [Description("mb-lg-n16")]
    BottomLg16,
        
    [Description("mb-lg-n17")]
    BottomLg17,

    [Description("mb-lg-n18")]
    BottomLg18,

    [Description("mb-lg-n19")]
    BottomLg19,
        
    [Description("mb-lg-n20")]
    BottomLg20,
        
    /// <summary>
    /// BottomXl starts at 252 + 84 = 336, so BottomXl8 is 344.
    /// </summary>
    [Description("mb-xl-n0")]
    BottomXl0,

    [Description("mb-xl-n1")]
    BottomXl1,

    [Description("mb-xl-n2")]
    BottomXl2,

    [Description("mb-xl-n3")]
    BottomXl3,

    [Description("mb-xl-n4")]
    BottomXl4,

    [Description("mb-xl-n5")]
    BottomXl5,

    [Description("mb-xl-n6")]
    BottomXl6,

    [Description("mb-xl-n7")]
    BottomXl7,

    [Description("mb-xl-n8")]
    BottomXl8,

    [Description("mb-xl-n9")]
    BottomXl9,
        
    [Description("mb-xl-n10")]
    BottomXl10,
        
    [Description("mb-xl-n11")]
    BottomXl11,

    [Description("mb-xl-n12")]
    BottomXl12,

    [Description("mb-xl-n13")]
    BottomXl13,

    [Description("mb-xl-n14")]
    BottomXl14,

    [Description("mb-xl-n15")]
    BottomXl15,
        
    [Description("mb-xl-n16")]
    BottomXl16,
        
    [Description("mb-xl-n17")]
    BottomXl17,

    [Description("mb-xl-n18")]
    BottomXl18,

    [Description("mb-xl-n19")]
    BottomXl19,
        
    [Description("mb-xl-n20")]
    BottomXl20,
        
    /// <summary>
    /// BottomXxl starts at 252 + 105 = 357. BottomXxl20 at 377 ends the Bottom block.
    /// </summary>
    [Description("mb-xxl-n0")]
    BottomXxl0,

    [Description("mb-xxl-n1")]
    BottomXxl1,

    [Description("mb-xxl-n2")]
    BottomXxl2,

    [Description("mb-xxl-n3")]
    BottomXxl3,

    [Description("mb-xxl-n4")]
    BottomXxl4,

    [Description("mb-xxl-n5")]
    BottomXxl5,

    [Description("mb-xxl-n6")]
    BottomXxl6,

    [Description("mb-xxl-n7")]
    BottomXxl7,

    [Description("mb-xxl-n8")]
    BottomXxl8,

    [Description("mb-xxl-n9")]
    BottomXxl9,
        
    [Description("mb-xxl-n10")]
    BottomXxl10,
        
    [Description("mb-xxl-n11")]
    BottomXxl11,

    [Description("mb-xxl-n12")]
    BottomXxl12,

    [Description("mb-xxl-n13")]
    BottomXxl13,

    [Description("mb-xxl-n14")]
    BottomXxl14,

    [Description("mb-xxl-n15")]
    BottomXxl15,
        
    [Description("mb-xxl-n16")]
    BottomXxl16,
        
    [Description("mb-xxl-n17")]
    BottomXxl17,

    [Description("mb-xxl-n18")]
    BottomXxl18,

    [Description("mb-xxl-n19")]
    BottomXxl19,
        
    [Description("mb-xxl-n20")]
    BottomXxl20,

    /// <summary>
    /// Block 3 starts at 126 × 3 = 378. These members are named with the bare letter S plus tier
    /// and step, and their strings use "ms-", so S1 is 379 with string "ms-n1".
    /// </summary>
    [Description("ms-n0")]
    S0,

    [Description("ms-n1")]
    S1,

    [Description("ms-n2")]
    S2,

    [Description("ms-n3")]
    S3,

    [Description("ms-n4")]
    S4,

    [Description("ms-n5")]
    S5,

    [Description("ms-n6")]
    S6,

    [Description("ms-n7")]
    S7,

    [Description("ms-n8")]
    S8,

    [Description("ms-n9")]
    S9,
        
    [Description("ms-n10")]
    S10,
        
    [Description("ms-n11")]
    S11,

    [Description("ms-n12")]
    S12,

    [Description("ms-n13")]
    S13,

    [Description("ms-n14")]
    S14,

    [Description("ms-n15")]
    S15,
        
    [Description("ms-n16")]
    S16,
        
    [Description("ms-n17")]
    S17,

    [Description("ms-n18")]
    S18,

    [Description("ms-n19")]
    S19,
        
    [Description("ms-n20")]
    S20,
        
    /// <summary>
    /// SSm starts at 378 + 21 = 399. The name joins S and Sm directly, giving SSm0, and the string
    /// is "ms-sm-n0".
    /// </summary>
    [Description("ms-sm-n0")]
    SSm0,

    [Description("ms-sm-n1")]
    SSm1,

    [Description("ms-sm-n2")]
    SSm2,

    [Description("ms-sm-n3")]
    SSm3,

    [Description("ms-sm-n4")]
    SSm4,

    [Description("ms-sm-n5")]
    SSm5,

    [Description("ms-sm-n6")]
    SSm6,

    [Description("ms-sm-n7")]
    SSm7,

    [Description("ms-sm-n8")]
    SSm8,

    [Description("ms-sm-n9")]
    SSm9,
        
    [Description("ms-sm-n10")]
    SSm10,
        
    [Description("ms-sm-n11")]
    SSm11,

    [Description("ms-sm-n12")]
    SSm12,

    [Description("ms-sm-n13")]
    SSm13,

    [Description("ms-sm-n14")]
    SSm14,

    [Description("ms-sm-n15")]
    SSm15,
        
    [Description("ms-sm-n16")]
    SSm16,
        
    [Description("ms-sm-n17")]
    SSm17,

    [Description("ms-sm-n18")]
    SSm18,

    [Description("ms-sm-n19")]
    SSm19,
        
    [Description("ms-sm-n20")]
    SSm20,
        
    /// <summary>
    /// SMd starts at 378 + 42 = 420, so SMd11 is 431.
    /// </summary>
    [Description("ms-md-n0")]
    SMd0,

    [Description("ms-md-n1")]
    SMd1,

    [Description("ms-md-n2")]
    SMd2,

    [Description("ms-md-n3")]
    SMd3,

    [Description("ms-md-n4")]
    SMd4,

    [Description("ms-md-n5")]
    SMd5,

    [Description("ms-md-n6")]
    SMd6,

    [Description("ms-md-n7")]
    SMd7,

    [Description("ms-md-n8")]
    SMd8,

    [Description("ms-md-n9")]
    SMd9,
        
    [Description("ms-md-n10")]
    SMd10,
        
    [Description("ms-md-n11")]
    SMd11,

    [Description("ms-md-n12")]
    SMd12,

    [Description("ms-md-n13")]
    SMd13,

    [Description("ms-md-n14")]
    SMd14,

    [Description("ms-md-n15")]
    SMd15,
        
    [Description("ms-md-n16")]
    SMd16,
        
    [Description("ms-md-n17")]
    SMd17,

    [Description("ms-md-n18")]
    SMd18,

    [Description("ms-md-n19")]
    SMd19,
        
    [Description("ms-md-n20")]
    SMd20,
        
    /// <summary>
    /// SLg starts at 378 + 63 = 441, so SLg5 is 446.
    /// </summary>
    [Description("ms-lg-n0")]
    SLg0,

    [Description("ms-lg-n1")]
    SLg1,

    [Description("ms-lg-n2")]
    SLg2,

    [Description("ms-lg-n3")]
    SLg3,

    [Description("ms-lg-n4")]
    SLg4,

    [Description("ms-lg-n5")]
    SLg5,

    [Description("ms-lg-n6")]
    SLg6,

    [Description("ms-lg-n7")]
    SLg7,

    [Description("ms-lg-n8")]
    SLg8,

    [Description("ms-lg-n9")]
    SLg9,
        
    [Description("ms-lg-n10")]
    SLg10,
        
    [Description("ms-lg-n11")]
    SLg11,

    [Description("ms-lg-n12")]
    SLg12,

    [Description("ms-lg-n13")]
    SLg13,

    [Description("ms-lg-n14")]
    SLg14,

    [Description("ms-lg-n15")]
    SLg15,
        
    [Description("ms-lg-n16")]
    SLg16,
        
    [Description("ms-lg-n17")]
    SLg17,

    [Description("ms-lg-n18")]
    SLg18,

    [Description("ms-lg-n19")]
    SLg19,
        
    [Description("ms-lg-n20")]
    SLg20,
        
    /// <summary>
    /// SXl starts at 378 + 84 = 462, so SXl20 is 482.
    /// </summary>
    [Description("ms-xl-n0")]
    SXl0,

    [Description("ms-xl-n1")]
    SXl1,

    [Description("ms-xl-n2")]
    SXl2,

    [Description("ms-xl-n3")]
    SXl3,

    [Description("ms-xl-n4")]
    SXl4,

    [Description("ms-xl-n5")]
    SXl5,

    [Description("ms-xl-n6")]
    SXl6,

    [Description("ms-xl-n7")]
    SXl7,

    [Description("ms-xl-n8")]
    SXl8,

    [Description("ms-xl-n9")]
    SXl9,
        
    [Description("ms-xl-n10")]
    SXl10,
        
    [Description("ms-xl-n11")]
    SXl11,

    [Description("ms-xl-n12")]
    SXl12,

    [Description("ms-xl-n13")]
    SXl13,

    [Description("ms-xl-n14")]
    SXl14,

    [Description("ms-xl-n15")]
    SXl15,
        
    [Description("ms-xl-n16")]
    SXl16,
        
    [Description("ms-xl-n17")]
    SXl17,

    [Description("ms-xl-n18")]
    SXl18,

    [Description("ms-xl-n19")]
    SXl19,
        
    [Description("ms-xl-n20")]
    SXl20,
        
    /// <summary>
    /// SXxl starts at 378 + 105 = 483. SXxl20 at 503 ends the S block.
    /// </summary>
    [Description("ms-xxl-n0")]
    SXxl0,

    [Description("ms-xxl-n1")]
    SXxl1,

    [Description("ms-xxl-n2")]
    SXxl2,

    [Description("ms-xxl-n3")]
    SXxl3,

    [Description("ms-xxl-n4")]
    SXxl4,

    [Description("ms-xxl-n5")]
    SXxl5,

    [Description("ms-xxl-n6")]
    SXxl6,

    [Description("ms-xxl-n7")]
    SXxl7,

    [Description("ms-xxl-n8")]
    SXxl8,

    [Description("ms-xxl-n9")]
    SXxl9,
        
    [Description("ms-xxl-n10")]
    SXxl10,
        
    [Description("ms-xxl-n11")]
    SXxl11,

    [Description("ms-xxl-n12")]
    SXxl12,

    [Description("ms-xxl-n13")]
    SXxl13,

    [Description("ms-xxl-n14")]
    SXxl14,

    [Description("ms-xxl-n15")]
    SXxl15,
        
    [Description("ms-xxl-n16")]
    SXxl16,
        
    [Description("ms-xxl-n17")]
    SXxl17,

    [Description("ms-xxl-n18")]
    SXxl18,

    [Description("ms-xxl-n19")]
    SXxl19,
        
    [Description("ms-xxl-n20")]
    SXxl20,

    /// <summary>
    /// Block 4 starts at 126 × 4 = 504. Names use the bare letter E and strings use "me-", so E3 is
    /// 507 with string "me-n3".
    /// </summary>
    [Description("me-n0")]
    E0,

    [Description("me-n1")]
    E1,

    [Description("me-n2")]
    E2,

    [Description("me-n3")]
    E3,

    [Description("me-n4")]
    E4,

    [Description("me-n5")]
    E5,

    [Description("me-n6")]
    E6,

    [Description("me-n7")]
    E7,

    [Description("me-n8")]
    E8,

    [Description("me-n9")]
    E9,
        
    [Description("me-n10")]
    E10,
        
    [Description("me-n11")]
    E11,

    [Description("me-n12")]
    E12,

    [Description("me-n13")]
    E13,

    [Description("me-n14")]
    E14,

    [Description("me-n15")]
    E15,
        
    [Description("me-n16")]
    E16,
        
    [Description("me-n17")]
    E17,

    [Description("me-n18")]
    E18,

    [Description("me-n19")]
    E19,
        
    [Description("me-n20")]
    E20,
        
    /// <summary>
    /// ESm starts at 504 + 21 = 525, so ESm9 is 534.
    /// </summary>
    [Description("me-sm-n0")]
    ESm0,

    [Description("me-sm-n1")]
    ESm1,

    [Description("me-sm-n2")]
    ESm2,

    [Description("me-sm-n3")]
    ESm3,

    [Description("me-sm-n4")]
    ESm4,

    [Description("me-sm-n5")]
    ESm5,

    [Description("me-sm-n6")]
    ESm6,

    [Description("me-sm-n7")]
    ESm7,

    [Description("me-sm-n8")]
    ESm8,

    [Description("me-sm-n9")]
    ESm9,
        
    [Description("me-sm-n10")]
    ESm10,
        
    [Description("me-sm-n11")]
    ESm11,

    [Description("me-sm-n12")]
    ESm12,

    [Description("me-sm-n13")]
    ESm13,

    [Description("me-sm-n14")]
    ESm14,

    [Description("me-sm-n15")]
    ESm15,
        
    [Description("me-sm-n16")]
    ESm16,
        
    [Description("me-sm-n17")]
    ESm17,

    [Description("me-sm-n18")]
    ESm18,

    [Description("me-sm-n19")]
    ESm19,
        
    [Description("me-sm-n20")]
    ESm20,
        
    /// <summary>
    /// EMd starts at 504 + 42 = 546, so EMd0 is 546 with string "me-md-n0".
    /// </summary>
    [Description("me-md-n0")]
    EMd0,

    [Description("me-md-n1")]
    EMd1,

    [Description("me-md-n2")]
    EMd2,

    [Description("me-md-n3")]
    EMd3,

    [Description("me-md-n4")]
    EMd4,

    [Description("me-md-n5")]
    EMd5,

    [Description("me-md-n6")]
    EMd6,

    [Description("me-md-n7")]
    EMd7,

    [Description("me-md-n8")]
    EMd8,

    [Description("me-md-n9")]
    EMd9,
        
    [Description("me-md-n10")]
    EMd10,
        
    [Description("me-md-n11")]
    EMd11,

    [Description("me-md-n12")]
    EMd12,

    [Description("me-md-n13")]
    EMd13,

    [Description("me-md-n14")]
    EMd14,

    [Description("me-md-n15")]
    EMd15,
        
    [Description("me-md-n16")]
    EMd16,
        
    [Description("me-md-n17")]
    EMd17,

    [Description("me-md-n18")]
    EMd18,

    [Description("me-md-n19")]
    EMd19,
        
    [Description("me-md-n20")]
    EMd20,
        
    /// <summary>
    /// ELg starts at 504 + 63 = 567, so ELg14 is 581.
    /// </summary>
    [Description("me-lg-n0")]
    ELg0,

    [Description("me-lg-n1")]
    ELg1,

    [Description("me-lg-n2")]
    ELg2,

    [Description("me-lg-n3")]
    ELg3,

    [Description("me-lg-n4")]
    ELg4,

    [Description("me-lg-n5")]
    ELg5,

    [Description("me-lg-n6")]
    ELg6,

    [Description("me-lg-n7")]
    ELg7,

    [Description("me-lg-n8")]
    ELg8,

    [Description("me-lg-n9")]
    ELg9,
        
    [Description("me-lg-n10")]
    ELg10,
        
    [Description("me-lg-n11")]
    ELg11,

    [Description("me-lg-n12")]
    ELg12,

    [Description("me-lg-n13")]
    ELg13,

    [Description("me-lg-n14")]
    ELg14,

    [Description("me-lg-n15")]
    ELg15,
        
    [Description("me-lg-n16")]
    ELg16,
        
    [Description("me-lg-n17")]
    ELg17,

    [Description("me-lg-n18")]
    ELg18,

    [Description("me-lg-n19")]
    ELg19,
        
    [Description("me-lg-n20")]
    ELg20,
        
    /// <summary>
    /// EXl starts at 504 + 84 = 588. The name is E plus Xl, not to be read as an X-block member;
    /// its string is "me-xl-n0".
    /// </summary>
    [Description("me-xl-n0")]
    EXl0,

    [Description("me-xl-n1")]
    EXl1,

    [Description("me-xl-n2")]
    EXl2,

    [Description("me-xl-n3")]
    EXl3,

    [Description("me-xl-n4")]
    EXl4,

    [Description("me-xl-n5")]
    EXl5,

    [Description("me-xl-n6")]
    EXl6,

    [Description("me-xl-n7")]
    EXl7,

    [Description("me-xl-n8")]
    EXl8,

    [Description("me-xl-n9")]
    EXl9,
        
    [Description("me-xl-n10")]
    EXl10,
        
    [Description("me-xl-n11")]
    EXl11,

    [Description("me-xl-n12")]
    EXl12,

    [Description("me-xl-n13")]
    EXl13,

    [Description("me-xl-n14")]
    EXl14,

    [Description("me-xl-n15")]
    EXl15,
        
    [Description("me-xl-n16")]
    EXl16,
        
    [Description("me-xl-n17")]
    EXl17,

    [Description("me-xl-n18")]
    EXl18,

    [Description("me-xl-n19")]
    EXl19,
        
    [Description("me-xl-n20")]
    EXl20,
        
    /// <summary>
    /// EXxl starts at 504 + 105 = 609. EXxl20 at 629 ends the E block.
    /// </summary>
    [Description("me-xxl-n0")]
    EXxl0,

    [Description("me-xxl-n1")]
    EXxl1,

    [Description("me-xxl-n2")]
    EXxl2,

    [Description("me-xxl-n3")]
    EXxl3,

    [Description("me-xxl-n4")]
    EXxl4,

    [Description("me-xxl-n5")]
    EXxl5,

    [Description("me-xxl-n6")]
    EXxl6,

    [Description("me-xxl-n7")]
    EXxl7,

    [Description("me-xxl-n8")]
    EXxl8,

    [Description("me-xxl-n9")]
    EXxl9,
        
    [Description("me-xxl-n10")]
    EXxl10,
        
    [Description("me-xxl-n11")]
    EXxl11,

    [Description("me-xxl-n12")]
    EXxl12,

    [Description("me-xxl-n13")]
    EXxl13,

    [Description("me-xxl-n14")]
    EXxl14,

    [Description("me-xxl-n15")]
    EXxl15,
        
    [Description("me-xxl-n16")]
    EXxl16,
        
    [Description("me-xxl-n17")]
    EXxl17,

    [Description("me-xxl-n18")]
    EXxl18,

    [Description("me-xxl-n19")]
    EXxl19,
        
    [Description("me-xxl-n20")]
    EXxl20,

    /// <summary>
    /// Block 5 starts at 126 × 5 = 630. Names use the bare letter X and strings use "mx-", so X2 is
    /// 632 with string "mx-n2".
    /// </summary>
    [Description("mx-n0")]
    X0,

    [Description("mx-n1")]
    X1,

    [Description("mx-n2")]
    X2,

    [Description("mx-n3")]
    X3,

    [Description("mx-n4")]
    X4,

    [Description("mx-n5")]
    X5,

    [Description("mx-n6")]
    X6,

    [Description("mx-n7")]
    X7,

    [Description("mx-n8")]
    X8,

    [Description("mx-n9")]
    X9,
        
    [Description("mx-n10")]
    X10,
        
    [Description("mx-n11")]
    X11,

    [Description("mx-n12")]
    X12,

    [Description("mx-n13")]
    X13,

    [Description("mx-n14")]
    X14,

    [Description("mx-n15")]
    X15,
        
    [Description("mx-n16")]
    X16,
        
    [Description("mx-n17")]
    X17,

    [Description("mx-n18")]
    X18,

    [Description("mx-n19")]
    X19,
        
    [Description("mx-n20")]
    X20,
        
    /// <summary>
    /// XSm starts at 630 + 21 = 651, so XSm20 is 671.
    /// </summary>
    [Description("mx-sm-n0")]
    XSm0,

    [Description("mx-sm-n1")]
    XSm1,

    [Description("mx-sm-n2")]
    XSm2,

    [Description("mx-sm-n3")]
    XSm3,

    [Description("mx-sm-n4")]
    XSm4,

    [Description("mx-sm-n5")]
    XSm5,

    [Description("mx-sm-n6")]
    XSm6,

    [Description("mx-sm-n7")]
    XSm7,

    [Description("mx-sm-n8")]
    XSm8,

    [Description("mx-sm-n9")]
    XSm9,
        
    [Description("mx-sm-n10")]
    XSm10,
        
    [Description("mx-sm-n11")]
    XSm11,

    [Description("mx-sm-n12")]
    XSm12,

    [Description("mx-sm-n13")]
    XSm13,

    [Description("mx-sm-n14")]
    XSm14,

    [Description("mx-sm-n15")]
    XSm15,
        
    [Description("mx-sm-n16")]
    XSm16,
        
    [Description("mx-sm-n17")]
    XSm17,

    [Description("mx-sm-n18")]
    XSm18,

    [Description("mx-sm-n19")]
    XSm19,
        
    [Description("mx-sm-n20")]
    XSm20,
        
    /// <summary>
    /// XMd starts at 630 + 42 = 672, so XMd6 is 678.
    /// </summary>
    [Description("mx-md-n0")]
    XMd0,

    [Description("mx-md-n1")]
    XMd1,

    [Description("mx-md-n2")]
    XMd2,

    [Description("mx-md-n3")]
    XMd3,

    [Description("mx-md-n4")]
    XMd4,

    [Description("mx-md-n5")]
    XMd5,

    [Description("mx-md-n6")]
    XMd6,

    [Description("mx-md-n7")]
    XMd7,

    [Description("mx-md-n8")]
    XMd8,

    [Description("mx-md-n9")]
    XMd9,
        
    [Description("mx-md-n10")]
    XMd10,
        
    [Description("mx-md-n11")]
    XMd11,

    [Description("mx-md-n12")]
    XMd12,

    [Description("mx-md-n13")]
    XMd13,

    [Description("mx-md-n14")]
    XMd14,

    [Description("mx-md-n15")]
    XMd15,
        
    [Description("mx-md-n16")]
    XMd16,
        
    [Description("mx-md-n17")]
    XMd17,

    [Description("mx-md-n18")]
    XMd18,

    [Description("mx-md-n19")]
    XMd19,
        
    [Description("mx-md-n20")]
    XMd20,
        
    /// <summary>
    /// XLg starts at 630 + 63 = 693. Reverse example: 700 divided by 126 gives block 5 (X) with
    /// remainder 70; 70 divided by 21 gives tier 3 (lg) with remainder 7; so 700 is XLg7, string
    /// "mx-lg-n7".
    /// </summary>
    [Description("mx-lg-n0")]
    XLg0,

    [Description("mx-lg-n1")]
    XLg1,

    [Description("mx-lg-n2")]
    XLg2,

    [Description("mx-lg-n3")]
    XLg3,

    [Description("mx-lg-n4")]
    XLg4,

    [Description("mx-lg-n5")]
    XLg5,

    [Description("mx-lg-n6")]
    XLg6,

    [Description("mx-lg-n7")]
    XLg7,

    [Description("mx-lg-n8")]
    XLg8,

    [Description("mx-lg-n9")]
    XLg9,
        
    [Description("mx-lg-n10")]
    XLg10,
        
    [Description("mx-lg-n11")]
    XLg11,

    [Description("mx-lg-n12")]
    XLg12,

    [Description("mx-lg-n13")]
    XLg13,

    [Description("mx-lg-n14")]
    XLg14,

    [Description("mx-lg-n15")]
    XLg15,
        
    [Description("mx-lg-n16")]
    XLg16,
        
    [Description("mx-lg-n17")]
    XLg17,

    [Description("mx-lg-n18")]
    XLg18,

    [Description("mx-lg-n19")]
    XLg19,
        
    [Description("mx-lg-n20")]
    XLg20,
        
    /// <summary>
    /// XXl starts at 630 + 84 = 714. The name is X plus Xl, with string "mx-xl-n0"; it differs from
    /// XXxl only by one letter, so check the string when choosing between them.
    /// </summary>
    [Description("mx-xl-n0")]
    XXl0,

    [Description("mx-xl-n1")]
    XXl1,

    [Description("mx-xl-n2")]
    XXl2,

    [Description("mx-xl-n3")]
    XXl3,

    [Description("mx-xl-n4")]
    XXl4,

    [Description("mx-xl-n5")]
    XXl5,

    [Description("mx-xl-n6")]
    XXl6,

    [Description("mx-xl-n7")]
    XXl7,

    [Description("mx-xl-n8")]
    XXl8,

    [Description("mx-xl-n9")]
    XXl9,
        
    [Description("mx-xl-n10")]
    XXl10,
        
    [Description("mx-xl-n11")]
    XXl11,

    [Description("mx-xl-n12")]
    XXl12,

    [Description("mx-xl-n13")]
    XXl13,

    [Description("mx-xl-n14")]
    XXl14,

    [Description("mx-xl-n15")]
    XXl15,
        
    [Description("mx-xl-n16")]
    XXl16,
        
    [Description("mx-xl-n17")]
    XXl17,

    [Description("mx-xl-n18")]
    XXl18,

    [Description("mx-xl-n19")]
    XXl19,
        
    [Description("mx-xl-n20")]
    XXl20,
        
    /// <summary>
    /// XXxl starts at 630 + 105 = 735, with string "mx-xxl-n0". XXxl20 at 755 ends the X block.
    /// </summary>
    [Description("mx-xxl-n0")]
    XXxl0,

    [Description("mx-xxl-n1")]
    XXxl1,

    [Description("mx-xxl-n2")]
    XXxl2,

    [Description("mx-xxl-n3")]
    XXxl3,

    [Description("mx-xxl-n4")]
    XXxl4,

    [Description("mx-xxl-n5")]
    XXxl5,

    [Description("mx-xxl-n6")]
    XXxl6,

    [Description("mx-xxl-n7")]
    XXxl7,

    [Description("mx-xxl-n8")]
    XXxl8,

    [Description("mx-xxl-n9")]
    XXxl9,
        
    [Description("mx-xxl-n10")]
    XXxl10,
        
    [Description("mx-xxl-n11")]
    XXxl11,

    [Description("mx-xxl-n12")]
    XXxl12,

    [Description("mx-xxl-n13")]
    XXxl13,

    [Description("mx-xxl-n14")]
    XXxl14,

    [Description("mx-xxl-n15")]
    XXxl15,
        
    [Description("mx-xxl-n16")]
    XXxl16,
        
    [Description("mx-xxl-n17")]
    XXxl17,

    [Description("mx-xxl-n18")]
    XXxl18,

    [Description("mx-xxl-n19")]
    XXxl19,
        
    [Description("mx-xxl-n20")]
    XXxl20,

    /// <summary>
    /// Block 6, the last, starts at 126 × 6 = 756. Names use the bare letter Y and strings use
    /// "my-", so Y5 is 761.
    /// </summary>
    [Description("my-n0")]
    Y0,

    [Description("my-n1")]
    Y1,

    [Description("my-n2")]
    Y2,

    [Description("my-n3")]
    Y3,

    [Description("my-n4")]
    Y4,

    [Description("my-n5")]
    Y5,

    [Description("my-n6")]
    Y6,

    [Description("my-n7")]
    Y7,

    [Description("my-n8")]
    Y8,

    [Description("my-n9")]
    Y9,
        
    [Description("my-n10")]
    Y10,
        
    [Description("my-n11")]
    Y11,

    [Description("my-n12")]
    Y12,

    [Description("my-n13")]
    Y13,

    [Description("my-n14")]
    Y14,

    [Description("my-n15")]
    Y15,
        
    [Description("my-n16")]
    Y16,
        
    [Description("my-n17")]
    Y17,

    [Description("my-n18")]
    Y18,

    [Description("my-n19")]
    Y19,
        
    [Description("my-n20")]
    Y20,
        
    /// <summary>
    /// YSm starts at 756 + 21 = 777, so YSm3 is 780.
    /// </summary>
    [Description("my-sm-n0")]
    YSm0,

    [Description("my-sm-n1")]
    YSm1,

    [Description("my-sm-n2")]
    YSm2,

    [Description("my-sm-n3")]
    YSm3,

    [Description("my-sm-n4")]
    YSm4,

    [Description("my-sm-n5")]
    YSm5,

    [Description("my-sm-n6")]
    YSm6,

    [Description("my-sm-n7")]
    YSm7,

    [Description("my-sm-n8")]
    YSm8,

    [Description("my-sm-n9")]
    YSm9,
        
    [Description("my-sm-n10")]
    YSm10,
        
    [Description("my-sm-n11")]
    YSm11,

    [Description("my-sm-n12")]
    YSm12,

    [Description("my-sm-n13")]
    YSm13,

    [Description("my-sm-n14")]
    YSm14,

    [Description("my-sm-n15")]
    YSm15,
        
    [Description("my-sm-n16")]
    YSm16,
        
    [Description("my-sm-n17")]
    YSm17,

    [Description("my-sm-n18")]
    YSm18,

    [Description("my-sm-n19")]
    YSm19,
        
    [Description("my-sm-n20")]
    YSm20,
        
    /// <summary>
    /// YMd starts at 756 + 42 = 798, so YMd10 is 808 with string "my-md-n10".
    /// </summary>
    [Description("my-md-n0")]
    YMd0,

    [Description("my-md-n1")]
    YMd1,

    [Description("my-md-n2")]
    YMd2,

    [Description("my-md-n3")]
    YMd3,

    [Description("my-md-n4")]
    YMd4,

    [Description("my-md-n5")]
    YMd5,

    [Description("my-md-n6")]
    YMd6,

    [Description("my-md-n7")]
    YMd7,

    [Description("my-md-n8")]
    YMd8,

    [Description("my-md-n9")]
    YMd9,
        
    [Description("my-md-n10")]
    YMd10,
        
    [Description("my-md-n11")]
    YMd11,

    [Description("my-md-n12")]
    YMd12,

    [Description("my-md-n13")]
    YMd13,

    [Description("my-md-n14")]
    YMd14,

    [Description("my-md-n15")]
    YMd15,
        
    [Description("my-md-n16")]
    YMd16,
        
    [Description("my-md-n17")]
    YMd17,

    [Description("my-md-n18")]
    YMd18,

    [Description("my-md-n19")]
    YMd19,
        
    [Description("my-md-n20")]
    YMd20,
        
    /// <summary>
    /// YLg starts at 756 + 63 = 819, so YLg1 is 820.
    /// </summary>
    [Description("my-lg-n0")]
    YLg0,

    [Description("my-lg-n1")]
    YLg1,

    [Description("my-lg-n2")]
    YLg2,

    [Description("my-lg-n3")]
    YLg3,

    [Description("my-lg-n4")]
    YLg4,

    [Description("my-lg-n5")]
    YLg5,

    [Description("my-lg-n6")]
    YLg6,

    [Description("my-lg-n7")]
    YLg7,

    [Description("my-lg-n8")]
    YLg8,

    [Description("my-lg-n9")]
    YLg9,
        
    [Description("my-lg-n10")]
    YLg10,
        
    [Description("my-lg-n11")]
    YLg11,

    [Description("my-lg-n12")]
    YLg12,

    [Description("my-lg-n13")]
    YLg13,

    [Description("my-lg-n14")]
    YLg14,

    [Description("my-lg-n15")]
    YLg15,
        
    [Description("my-lg-n16")]
    YLg16,
        
    [Description("my-lg-n17")]
    YLg17,

    [Description("my-lg-n18")]
    YLg18,

    [Description("my-lg-n19")]
    YLg19,
        
    [Description("my-lg-n20")]
    YLg20,
        
    /// <summary>
    /// YXl starts at 756 + 84 = 840, so YXl20 is 860.
    /// </summary>
    [Description("my-xl-n0")]
    YXl0,

    [Description("my-xl-n1")]
    YXl1,

    [Description("my-xl-n2")]
    YXl2,

    [Description("my-xl-n3")]
    YXl3,

    [Description("my-xl-n4")]
    YXl4,

    [Description("my-xl-n5")]
    YXl5,

    [Description("my-xl-n6")]
    YXl6,

    [Description("my-xl-n7")]
    YXl7,

    [Description("my-xl-n8")]
    YXl8,

    [Description("my-xl-n9")]
    YXl9,
        
    [Description("my-xl-n10")]
    YXl10,
        
    [Description("my-xl-n11")]
    YXl11,

    [Description("my-xl-n12")]
    YXl12,

    [Description("my-xl-n13")]
    YXl13,

    [Description("my-xl-n14")]
    YXl14,

    [Description("my-xl-n15")]
    YXl15,
        
    [Description("my-xl-n16")]
    YXl16,
        
    [Description("my-xl-n17")]
    YXl17,

    [Description("my-xl-n18")]
    YXl18,

    [Description("my-xl-n19")]
    YXl19,
        
    [Description("my-xl-n20")]
    YXl20,
        
    /// <summary>
    /// YXxl starts at 756 + 105 = 861, the final tier of the final block.
    /// </summary>
    [Description("my-xxl-n0")]
    YXxl0,

    [Description("my-xxl-n1")]
    YXxl1,

    [Description("my-xxl-n2")]
    YXxl2,

    [Description("my-xxl-n3")]
    YXxl3,

    [Description("my-xxl-n4")]
    YXxl4,

    [Description("my-xxl-n5")]
    YXxl5,

    [Description("my-xxl-n6")]
    YXxl6,

    [Description("my-xxl-n7")]
    YXxl7,

    [Description("my-xxl-n8")]
    YXxl8,

    [Description("my-xxl-n9")]
    YXxl9,
        
    [Description("my-xxl-n10")]
    YXxl10,
        
    [Description("my-xxl-n11")]
    YXxl11,

    [Description("my-xxl-n12")]
    YXxl12,

    [Description("my-xxl-n13")]
    YXxl13,

    [Description("my-xxl-n14")]
    YXxl14,

    [Description("my-xxl-n15")]
    YXxl15,
        
    [Description("my-xxl-n16")]
    YXxl16,
        
    [Description("my-xxl-n17")]
    YXxl17,

    [Description("my-xxl-n18")]
    YXxl18,

    [Description("my-xxl-n19")]
    YXxl19,
        
    /// <summary>
    /// The last member, 756 + 105 + 20 = 881, is the highest value, and Enum.GetValues returns 882
    /// members. A member appended after it would get 882 without disturbing any existing integer.
    /// </summary>
    [Description("my-xxl-n20")]
    YXxl20,

    #endregion
}
