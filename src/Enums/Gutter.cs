namespace Gallelin.Enums;

using System.ComponentModel;

public enum Gutter
{
	/// <summary>
	/// g-0
	/// </summary>
	[Description("g-0")]
	_0,

	/// <summary>
	/// g-1
	/// </summary>
	[Description("g-1")]
	_1,

	/// <summary>
	/// g-2
	/// </summary>
	[Description("g-2")]
	_2,

	/// <summary>
	/// g-3
	/// </summary>
	[Description("g-3")]
	_3,

	/// <summary>
	/// g-4
	/// </summary>
	[Description("g-4")]
	_4,

	/// <summary>
	/// g-5
	/// </summary>
	[Description("g-5")]
	_5,

	/// <summary>
	/// g-6
	/// </summary>
	[Description("g-6")]
	_6,

	/// <summary>
	/// g-7
	/// </summary>
	[Description("g-7")]
	_7,

	/// <summary>
	/// g-8
	/// </summary>
	[Description("g-8")]
	_8,

	/// <summary>
	/// g-9
	/// </summary>
	[Description("g-9")]
	_9,

	/// <summary>
	/// g-10
	/// </summary>
	[Description("g-10")]
	_10,

	/// <summary>
	/// g-11
	/// </summary>
	[Description("g-11")]
	_11,

	/// <summary>
	/// g-12
	/// </summary>
	[Description("g-12")]
	_12,

	/// <summary>
	/// g-13
	/// </summary>
	[Description("g-13")]
	_13,

	/// <summary>
	/// g-14
	/// </summary>
	[Description("g-14")]
	_14,

	/// <summary>
	/// g-15
	/// </summary>
	[Description("g-15")]
	_15,

	/// <summary>
	/// g-16
	/// </summary>
	[Description("g-16")]
	_16,

	/// <summary>
	/// g-17
	/// </summary>
	[Description("g-17")]
	_17,

	/// <summary>
	/// g-18
	/// </summary>
	[Description("g-18")]
	_18,

	/// <summary>
	/// g-19
	/// </summary>
	[Description("g-19")]
	_19,

	/// <summary>
	/// g-20
	/// </summary>
	[Description("g-20")]
	_20,

	/// <summary>
	/// g-auto
	/// </summary>
	[Description("g-auto")]
	_Auto,

	/// <summary>
	/// g-sm-0
	/// </summary>
	[Description("g-sm-0")]
	Sm0,

	/// <summary>
	/// g-sm-1
	/// </summary>
	[Description("g-sm-1")]
	Sm1,

	/// <summary>
	/// g-sm-2
	/// </summary>
	[Description("g-sm-2")]
	Sm2,

	/// <summary>
	/// g-sm-3
	/// </summary>
	[Description("g-sm-3")]
	Sm3,

	/// <summary>
	/// g-sm-4
	/// </summary>
	[Description("g-sm-4")]
	Sm4,

	/// <summary>
	/// g-sm-5
	/// </summary>
	[Description("g-sm-5")]
	Sm5,

	/// <summary>
	/// g-sm-6
	/// </summary>
	[Description("g-sm-6")]
	Sm6,

	/// <summary>
	/// g-sm-7
	/// </summary>
	[Description("g-sm-7")]
	Sm7,

	/// <summary>
	/// g-sm-8
	/// </summary>
	[Description("g-sm-8")]
	Sm8,

	/// <summary>
	/// g-sm-9
	/// </summary>
	[Description("g-sm-9")]
	Sm9,

	/// <summary>
	/// g-sm-10
	/// </summary>
	[Description("g-sm-10")]
	Sm10,

	/// <summary>
	/// g-sm-11
	/// </summary>
	[Description("g-sm-11")]
	Sm11,

	/// <summary>
	/// g-sm-12
	/// </summary>
	[Description("g-sm-12")]
	Sm12,

	/// <summary>
	/// g-sm-13
	/// </summary>
	[Description("g-sm-13")]
	Sm13,

	/// <summary>
	/// g-sm-14
	/// </summary>
	[Description("g-sm-14")]
	Sm14,

	/// <summary>
	/// g-sm-15
	/// </summary>
	[Description("g-sm-15")]
	Sm15,

	/// <summary>
	/// g-sm-16
	/// </summary>
	[Description("g-sm-16")]
	Sm16,

	/// <summary>
	/// g-sm-17
	/// </summary>
	[Description("g-sm-17")]
	Sm17,

	/// <summary>
	/// g-sm-18
	/// </summary>
	[Description("g-sm-18")]
	Sm18,

	/// <summary>
	/// g-sm-19
	/// </summary>
	[Description("g-sm-19")]
	Sm19,

	/// <summary>
	/// g-sm-20
	/// </summary>
	[Description("g-sm-20")]
	Sm120,

	/// <summary>
	/// g-sm-auto
	/// </summary>
	[Description("g-sm-auto")]
	SmAuto,

	/// <summary>
	/// g-md-0
	/// </summary>
	[Description("g-md-0")]
	Md0,

	/// <summary>
	/// g-md-1
	/// </summary>
	[Description("g-md-1")]
	Md1,

	/// <summary>
	/// g-md-2
	/// </summary>
	[Description("g-md-2")]
	Md2,

	/// <summary>
	/// g-md-3
	/// </summary>
	[Description("g-md-3")]
	Md3,

	/// <summary>
	/// g-md-4
	/// </summary>
	[Description("g-md-4")]
	Md4,

	/// <summary>
	/// g-md-5
	/// </summary>
	[Description("g-md-5")]
	Md5,

	/// <summary>
	/// g-md-6
	/// </summary>
	[Description("g-md-6")]
	Md6,

	/// <summary>
	/// g-md-7
	/// </summary>
	[Description("g-md-7")]
	Md7,

	/// <summary>
	/// g-md-8
	/// </summary>
	[Description("g-md-8")]
	Md8,

	/// <summary>
	/// g-md-9
	/// </summary>
	[Description("g-md-9")]
	Md9,

	/// <summary>
	/// g-md-10
	/// </summary>
	[Description("g-md-10")]
	Md10,

	/// <summary>
	/// g-md-11
	/// </summary>
	[Description("g-md-11")]
	Md11,

	/// <summary>
	/// g-md-12
	/// </summary>
	[Description("g-md-12")]
	Md12,

	/// <summary>
	/// g-md-13
	/// </summary>
	[Description("g-md-13")]
	Md13,

	/// <summary>
	/// g-md-14
	/// </summary>
	[Description("g-md-14")]
	Md14,

	/// <summary>
	/// g-md-15
	/// </summary>
	[Description("g-md-15")]
	Md15,

	/// <summary>
	/// g-md-16
	/// </summary>
	[Description("g-md-16")]
	Md16,

	/// <summary>
	/// g-md-17
	/// </summary>
	[Description("g-md-17")]
	Md17,

	/// <summary>
	/// g-md-18
	/// </summary>
	[Description("g-md-18")]
	Md18,

	/// <summary>
	/// g-md-19
	/// </summary>
	[Description("g-md-19")]
	Md19,

	/// <summary>
	/// g-md-20
	/// </summary>
	[Description("g-md-20")]
	Md120,

	/// <summary>
	/// g-md-auto
	/// </summary>
	[Description("g-md-auto")]
	MdAuto,

	/// <summary>
	/// g-lg-0
	/// </summary>
	[Description("g-lg-0")]
	Lg0,

	/// <summary>
	/// g-lg-1
	/// </summary>
	[Description("g-lg-1")]
	Lg1,

	/// <summary>
	/// g-lg-2
	/// </summary>
	[Description("g-lg-2")]
	Lg2,

	/// <summary>
	/// g-lg-3
	/// </summary>
	[Description("g-lg-3")]
	Lg3,

	/// <summary>
	/// g-lg-4
	/// </summary>
	[Description("g-lg-4")]
	Lg4,

	/// <summary>
	/// g-lg-5
	/// </summary>
	[Description("g-lg-5")]
	Lg5,

	/// <summary>
	/// g-lg-6
	/// </summary>
	[Description("g-lg-6")]
	Lg6,

	/// <summary>
	/// g-lg-7
	/// </summary>
	[Description("g-lg-7")]
	Lg7,

	/// <summary>
	/// g-lg-8
	/// </summary>
	[Description("g-lg-8")]
	Lg8,

	/// <summary>
	/// g-lg-9
	/// </summary>
	[Description("g-lg-9")]
	Lg9,

	/// <summary>
	/// g-lg-10
	/// </summary>
	[Description("g-lg-10")]
	Lg10,

	/// <summary>
	/// g-lg-11
	/// </summary>
	[Description("g-lg-11")]
	Lg11,

	/// <summary>
	/// g-lg-12
	/// </summary>
	[Description("g-lg-12")]
	Lg12,

	/// <summary>
	/// g-lg-13
	/// </summary>
	[Description("g-lg-13")]
	Lg13,

	/// <summary>
	/// g-lg-14
	/// </summary>
	[Description("g-lg-14")]
	Lg14,

	/// <summary>
	/// g-lg-15
	/// </summary>
	[Description("g-lg-15")]
	Lg15,

	/// <summary>
	/// g-lg-16
	/// </summary>
	[Description("g-lg-16")]
	Lg16,

	/// <summary>
	/// g-lg-17
	/// </summary>
	[Description("g-lg-17")]
	Lg17,

	/// <summary>
	/// g-lg-18
	/// </summary>
	[Description("g-lg-18")]
	Lg18,

	/// <summary>
	/// g-lg-19
	/// </summary>
	[Description("g-lg-19")]
	Lg19,

	/// <summary>
	/// g-lg-20
	/// </summary>
	[Description("g-lg-20")]
	Lg120,

	/// <summary>
	/// g-lg-auto
	/// </summary>
	[Description("g-lg-auto")]
	LgAuto,

	/// <summary>
	/// g-xl-0
	/// </summary>
	[Description("g-xl-0")]
	Xl0,

	/// <summary>
	/// g-xl-1
	/// </summary>
	[Description("g-xl-1")]
	Xl1,

	/// <summary>
	/// g-xl-2
	/// </summary>
	[Description("g-xl-2")]
	Xl2,

	/// <summary>
	/// g-xl-3
	/// </summary>
	[Description("g-xl-3")]
	Xl3,

	/// <summary>
	/// g-xl-4
	/// </summary>
	[Description("g-xl-4")]
	Xl4,

	/// <summary>
	/// g-xl-5
	/// </summary>
	[Description("g-xl-5")]
	Xl5,

	/// <summary>
	/// g-xl-6
	/// </summary>
	[Description("g-xl-6")]
	Xl6,

	/// <summary>
	/// g-xl-7
	/// </summary>
	[Description("g-xl-7")]
	Xl7,

	/// <summary>
	/// g-xl-8
	/// </summary>
	[Description("g-xl-8")]
	Xl8,

	/// <summary>
	/// g-xl-9
	/// </summary>
	[Description("g-xl-9")]
	Xl9,

	/// <summary>
	/// g-xl-10
	/// </summary>
	[Description("g-xl-10")]
	Xl10,

	/// <summary>
	/// g-xl-11
	/// </summary>
	[Description("g-xl-11")]
	Xl11,

	/// <summary>
	/// g-xl-12
	/// </summary>
	[Description("g-xl-12")]
	Xl12,

	/// <summary>
	/// g-xl-13
	/// </summary>
	[Description("g-xl-13")]
	Xl13,

	/// <summary>
	/// g-xl-14
	/// </summary>
	[Description("g-xl-14")]
	Xl14,

	/// <summary>
	/// g-xl-15
	/// </summary>
	[Description("g-xl-15")]
	Xl15,

	/// <summary>
	/// g-xl-16
	/// </summary>
	[Description("g-xl-16")]
	Xl16,

	/// <summary>
	/// g-xl-17
	/// </summary>
	[Description("g-xl-17")]
	Xl17,

	/// <summary>
	/// g-xl-18
	/// </summary>
	[Description("g-xl-18")]
	Xl18,

	/// <summary>
	/// g-xl-19
	/// </summary>
	[Description("g-xl-19")]
	Xl19,

	/// <summary>
	/// g-xl-20
	/// </summary>
	[Description("g-xl-20")]
	Xl120,

	/// <summary>
	/// g-xl-auto
	/// </summary>
	[Description("g-xl-auto")]
	XlAuto,

	/// <summary>
	/// g-xxl-0
	/// </summary>
	[Description("g-xxl-0")]
	Xxl0,

	/// <summary>
	/// g-xxl-1
	/// </summary>
	[Description("g-xxl-1")]
	Xxl1,

	/// <summary>
	/// g-xxl-2
	/// </summary>
	[Description("g-xxl-2")]
	Xxl2,

	/// <summary>
	/// g-xxl-3
	/// </summary>
	[Description("g-xxl-3")]
	Xxl3,

	/// <summary>
	/// g-xxl-4
	/// </summary>
	[Description("g-xxl-4")]
	Xxl4,

	/// <summary>
	/// g-xxl-5
	/// </summary>
	[Description("g-xxl-5")]
	Xxl5,

	/// <summary>
	/// g-xxl-6
	/// </summary>
	[Description("g-xxl-6")]
	Xxl6,

	/// <summary>
	/// g-xxl-7
	/// </summary>
	[Description("g-xxl-7")]
	Xxl7,

	/// <summary>
	/// g-xxl-8
	/// </summary>
	[Description("g-xxl-8")]
	Xxl8,

	/// <summary>
	/// g-xxl-9
	/// </summary>
	[Description("g-xxl-9")]
	Xxl9,

	/// <summary>
	/// g-xxl-10
	/// </summary>
	[Description("g-xxl-10")]
	Xxl10,

	/// <summary>
	/// g-xxl-11
	/// </summary>
	[Description("g-xxl-11")]
	Xxl11,

	/// <summary>
	/// g-xxl-12
	/// </summary>
	[Description("g-xxl-12")]
	Xxl12,

	/// <summary>
	/// g-xxl-13
	/// </summary>
	[Description("g-xxl-13")]
	Xxl13,

	/// <summary>
	/// g-xxl-14
	/// </summary>
	[Description("g-xxl-14")]
	Xxl14,

	/// <summary>
	/// g-xxl-15
	/// </summary>
	[Description("g-xxl-15")]
	Xxl15,

	/// <summary>
	/// g-xxl-16
	/// </summary>
	[Description("g-xxl-16")]
	Xxl16,

	/// <summary>
	/// g-xxl-17
	/// </summary>
	[Description("g-xxl-17")]
	Xxl17,

	/// <summary>
	/// g-xxl-18
	/// </summary>
	[Description("g-xxl-18")]
	Xxl18,

	/// <summary>
	/// g-xxl-19
	/// </summary>
	[Description("g-xxl-19")]
	Xxl19,

	/// <summary>
	/// g-xxl-20
	/// </summary>
	[Description("g-xxl-20")]
	Xxl120,

	/// <summary>
	/// g-xxl-auto
	/// </summary>
	[Description("g-xxl-auto")]
	XxlAuto,

	/// <summary>
	/// gl-0
	/// </summary>
	[Description("gl-0")]
	Left0,

	/// <summary>
	/// gl-1
	/// </summary>
	[Description("gl-1")]
	Left1,

	/// <summary>
	/// gl-2
	/// </summary>
	[Description("gl-2")]
	Left2,

	/// <summary>
	/// gl-3
	/// </summary>
	[Description("gl-3")]
	Left3,

	/// <summary>
	/// gl-4
	/// </summary>
	[Description("gl-4")]
	Left4,

	/// <summary>
	/// gl-5
	/// </summary>
	[Description("gl-5")]
	Left5,

	/// <summary>
	/// gl-6
	/// </summary>
	[Description("gl-6")]
	Left6,

	/// <summary>
	/// gl-7
	/// </summary>
	[Description("gl-7")]
	Left7,

	/// <summary>
	/// gl-8
	/// </summary>
	[Description("gl-8")]
	Left8,

	/// <summary>
	/// gl-9
	/// </summary>
	[Description("gl-9")]
	Left9,

	/// <summary>
	/// gl-10
	/// </summary>
	[Description("gl-10")]
	Left10,

	/// <summary>
	/// gl-11
	/// </summary>
	[Description("gl-11")]
	Left11,

	/// <summary>
	/// gl-12
	/// </summary>
	[Description("gl-12")]
	Left12,

	/// <summary>
	/// gl-13
	/// </summary>
	[Description("gl-13")]
	Left13,

	/// <summary>
	/// gl-14
	/// </summary>
	[Description("gl-14")]
	Left14,

	/// <summary>
	/// gl-15
	/// </summary>
	[Description("gl-15")]
	Left15,

	/// <summary>
	/// gl-16
	/// </summary>
	[Description("gl-16")]
	Left16,

	/// <summary>
	/// gl-17
	/// </summary>
	[Description("gl-17")]
	Left17,

	/// <summary>
	/// gl-18
	/// </summary>
	[Description("gl-18")]
	Left18,

	/// <summary>
	/// gl-19
	/// </summary>
	[Description("gl-19")]
	Left19,

	/// <summary>
	/// gl-20
	/// </summary>
	[Description("gl-20")]
	Left20,

	/// <summary>
	/// gl-auto
	/// </summary>
	[Description("gl-auto")]
	LeftAuto,

	/// <summary>
	/// gl-sm-0
	/// </summary>
	[Description("gl-sm-0")]
	LeftSm0,

	/// <summary>
	/// gl-sm-1
	/// </summary>
	[Description("gl-sm-1")]
	LeftSm1,

	/// <summary>
	/// gl-sm-2
	/// </summary>
	[Description("gl-sm-2")]
	LeftSm2,

	/// <summary>
	/// gl-sm-3
	/// </summary>
	[Description("gl-sm-3")]
	LeftSm3,

	/// <summary>
	/// gl-sm-4
	/// </summary>
	[Description("gl-sm-4")]
	LeftSm4,

	/// <summary>
	/// gl-sm-5
	/// </summary>
	[Description("gl-sm-5")]
	LeftSm5,

	/// <summary>
	/// gl-sm-6
	/// </summary>
	[Description("gl-sm-6")]
	LeftSm6,

	/// <summary>
	/// gl-sm-7
	/// </summary>
	[Description("gl-sm-7")]
	LeftSm7,

	/// <summary>
	/// gl-sm-8
	/// </summary>
	[Description("gl-sm-8")]
	LeftSm8,

	/// <summary>
	/// gl-sm-9
	/// </summary>
	[Description("gl-sm-9")]
	LeftSm9,

	/// <summary>
	/// gl-sm-10
	/// </summary>
	[Description("gl-sm-10")]
	LeftSm10,

	/// <summary>
	/// gl-sm-11
	/// </summary>
	[Description("gl-sm-11")]
	LeftSm11,

	/// <summary>
	/// gl-sm-12
	/// </summary>
	[Description("gl-sm-12")]
	LeftSm12,

	/// <summary>
	/// gl-sm-13
	/// </summary>
	[Description("gl-sm-13")]
	LeftSm13,

	/// <summary>
	/// gl-sm-14
	/// </summary>
	[Description("gl-sm-14")]
	LeftSm14,

	/// <summary>
	/// gl-sm-15
	/// </summary>
	[Description("gl-sm-15")]
	LeftSm15,

	/// <summary>
	/// gl-sm-16
	/// </summary>
	[Description("gl-sm-16")]
	LeftSm16,

	/// <summary>
	/// gl-sm-17
	/// </summary>
	[Description("gl-sm-17")]
	LeftSm17,

	/// <summary>
	/// gl-sm-18
	/// </summary>
	[Description("gl-sm-18")]
	LeftSm18,

	/// <summary>
	/// gl-sm-19
	/// </summary>
	[Description("gl-sm-19")]
	LeftSm19,

	/// <summary>
	/// gl-sm-20
	/// </summary>
	[Description("gl-sm-20")]
	LeftSm120,

	/// <summary>
	/// gl-sm-auto
	/// </summary>
	[Description("gl-sm-auto")]
	LeftSmAuto,

	/// <summary>
	/// gl-md-0
	/// </summary>
	[Description("gl-md-0")]
	LeftMd0,

	/// <summary>
	/// gl-md-1
	/// </summary>
	[Description("gl-md-1")]
	LeftMd1,

	/// <summary>
	/// gl-md-2
	/// </summary>
	[Description("gl-md-2")]
	LeftMd2,

	/// <summary>
	/// gl-md-3
	/// </summary>
	[Description("gl-md-3")]
	LeftMd3,

	/// <summary>
	/// gl-md-4
	/// </summary>
	[Description("gl-md-4")]
	LeftMd4,

	/// <summary>
	/// gl-md-5
	/// </summary>
	[Description("gl-md-5")]
	LeftMd5,

	/// <summary>
	/// gl-md-6
	/// </summary>
	[Description("gl-md-6")]
	LeftMd6,

	/// <summary>
	/// gl-md-7
	/// </summary>
	[Description("gl-md-7")]
	LeftMd7,

	/// <summary>
	/// gl-md-8
	/// </summary>
	[Description("gl-md-8")]
	LeftMd8,

	/// <summary>
	/// gl-md-9
	/// </summary>
	[Description("gl-md-9")]
	LeftMd9,

	/// <summary>
	/// gl-md-10
	/// </summary>
	[Description("gl-md-10")]
	LeftMd10,

	/// <summary>
	/// gl-md-11
	/// </summary>
	[Description("gl-md-11")]
	LeftMd11,

	/// <summary>
	/// gl-md-12
	/// </summary>
	[Description("gl-md-12")]
	LeftMd12,

	/// <summary>
	/// gl-md-13
	/// </summary>
	[Description("gl-md-13")]
	LeftMd13,

	/// <summary>
	/// gl-md-14
	/// </summary>
	[Description("gl-md-14")]
	LeftMd14,

	/// <summary>
	/// gl-md-15
	/// </summary>
	[Description("gl-md-15")]
	LeftMd15,

	/// <summary>
	/// gl-md-16
	/// </summary>
	[Description("gl-md-16")]
	LeftMd16,

	/// <summary>
	/// gl-md-17
	/// </summary>
	[Description("gl-md-17")]
	LeftMd17,

	/// <summary>
	/// gl-md-18
	/// </summary>
	[Description("gl-md-18")]
	LeftMd18,

	/// <summary>
	/// gl-md-19
	/// </summary>
	[Description("gl-md-19")]
	LeftMd19,

	/// <summary>
	/// gl-md-20
	/// </summary>
	[Description("gl-md-20")]
	LeftMd120,

	/// <summary>
	/// gl-md-auto
	/// </summary>
	[Description("gl-md-auto")]
	LeftMdAuto,

	/// <summary>
	/// gl-lg-0
	/// </summary>
	[Description("gl-lg-0")]
	LeftLg0,

	/// <summary>
	/// gl-lg-1
	/// </summary>
	[Description("gl-lg-1")]
	LeftLg1,

	/// <summary>
	/// gl-lg-2
	/// </summary>
	[Description("gl-lg-2")]
	LeftLg2,

	/// <summary>
	/// gl-lg-3
	/// </summary>
	[Description("gl-lg-3")]
	LeftLg3,

	/// <summary>
	/// gl-lg-4
	/// </summary>
	[Description("gl-lg-4")]
	LeftLg4,

	/// <summary>
	/// gl-lg-5
	/// </summary>
	[Description("gl-lg-5")]
	LeftLg5,

	/// <summary>
	/// gl-lg-6
	/// </summary>
	[Description("gl-lg-6")]
	LeftLg6,

	/// <summary>
	/// gl-lg-7
	/// </summary>
	[Description("gl-lg-7")]
	LeftLg7,

	/// <summary>
	/// gl-lg-8
	/// </summary>
	[Description("gl-lg-8")]
	LeftLg8,

	/// <summary>
	/// gl-lg-9
	/// </summary>
	[Description("gl-lg-9")]
	LeftLg9,

	/// <summary>
	/// gl-lg-10
	/// </summary>
	[Description("gl-lg-10")]
	LeftLg10,

	/// <summary>
	/// gl-lg-11
	/// </summary>
	[Description("gl-lg-11")]
	LeftLg11,

	/// <summary>
	/// gl-lg-12
	/// </summary>
	[Description("gl-lg-12")]
	LeftLg12,

	/// <summary>
	/// gl-lg-13
	/// </summary>
	[Description("gl-lg-13")]
	LeftLg13,

	/// <summary>
	/// gl-lg-14
	/// </summary>
	[Description("gl-lg-14")]
	LeftLg14,

	/// <summary>
	/// gl-lg-15
	/// </summary>
	[Description("gl-lg-15")]
	LeftLg15,

	/// <summary>
	/// gl-lg-16
	/// </summary>
	[Description("gl-lg-16")]
	LeftLg16,

	/// <summary>
	/// gl-lg-17
	/// </summary>
	[Description("gl-lg-17")]
	LeftLg17,

	/// <summary>
	/// gl-lg-18
	/// </summary>
	[Description("gl-lg-18")]
	LeftLg18,

	/// <summary>
	/// gl-lg-19
	/// </summary>
	[Description("gl-lg-19")]
	LeftLg19,

	/// <summary>
	/// gl-lg-20
	/// </summary>
	[Description("gl-lg-20")]
	LeftLg120,

	/// <summary>
	/// gl-lg-auto
	/// </summary>
	[Description("gl-lg-auto")]
	LeftLgAuto,

	/// <summary>
	/// gl-xl-0
	/// </summary>
	[Description("gl-xl-0")]
	LeftXl0,

	/// <summary>
	/// gl-xl-1
	/// </summary>
	[Description("gl-xl-1")]
	LeftXl1,

	/// <summary>
	/// gl-xl-2
	/// </summary>
	[Description("gl-xl-2")]
	LeftXl2,

	/// <summary>
	/// gl-xl-3
	/// </summary>
	[Description("gl-xl-3")]
	LeftXl3,

	/// <summary>
	/// gl-xl-4
	/// </summary>
	[Description("gl-xl-4")]
	LeftXl4,

	/// <summary>
	/// gl-xl-5
	/// </summary>
	[Description("gl-xl-5")]
	LeftXl5,

	/// <summary>
	/// gl-xl-6
	/// </summary>
	[Description("gl-xl-6")]
	LeftXl6,

	/// <summary>
	/// gl-xl-7
	/// </summary>
	[Description("gl-xl-7")]
	LeftXl7,

	/// <summary>
	/// gl-xl-8
	/// </summary>
	[Description("gl-xl-8")]
	LeftXl8,

	/// <summary>
	/// gl-xl-9
	/// </summary>
	[Description("gl-xl-9")]
	LeftXl9,

	/// <summary>
	/// gl-xl-10
	/// </summary>
	[Description("gl-xl-10")]
	LeftXl10,

	/// <summary>
	/// gl-xl-11
	/// </summary>
	[Description("gl-xl-11")]
	LeftXl11,

	/// <summary>
	/// gl-xl-12
	/// </summary>
	[Description("gl-xl-12")]
	LeftXl12,

	/// <summary>
	/// gl-xl-13
	/// </summary>
	[Description("gl-xl-13")]
	LeftXl13,

	/// <summary>
	/// gl-xl-14
	/// </summary>
	[Description("gl-xl-14")]
	LeftXl14,

	/// <summary>
	/// gl-xl-15
	/// </summary>
	[Description("gl-xl-15")]
	LeftXl15,

	/// <summary>
	/// gl-xl-16
	/// </summary>
	[Description("gl-xl-16")]
	LeftXl16,

	/// <summary>
	/// gl-xl-17
	/// </summary>
	[Description("gl-xl-17")]
	LeftXl17,

	/// <summary>
	/// gl-xl-18
	/// </summary>
	[Description("gl-xl-18")]
	LeftXl18,

	/// <summary>
	/// gl-xl-19
	/// </summary>
	[Description("gl-xl-19")]
	LeftXl19,

	/// <summary>
	/// gl-xl-20
	/// </summary>
	[Description("gl-xl-20")]
	LeftXl120,

	/// <summary>
	/// gl-xl-auto
	/// </summary>
	[Description("gl-xl-auto")]
	LeftXlAuto,

	/// <summary>
	/// gl-xxl-0
	/// </summary>
	[Description("gl-xxl-0")]
	LeftXxl0,

	/// <summary>
	/// gl-xxl-1
	/// </summary>
	[Description("gl-xxl-1")]
	LeftXxl1,

	/// <summary>
	/// gl-xxl-2
	/// </summary>
	[Description("gl-xxl-2")]
	LeftXxl2,

	/// <summary>
	/// gl-xxl-3
	/// </summary>
	[Description("gl-xxl-3")]
	LeftXxl3,

	/// <summary>
	/// gl-xxl-4
	/// </summary>
	[Description("gl-xxl-4")]
	LeftXxl4,

	/// <summary>
	/// gl-xxl-5
	/// </summary>
	[Description("gl-xxl-5")]
	LeftXxl5,

	/// <summary>
	/// gl-xxl-6
	/// </summary>
	[Description("gl-xxl-6")]
	LeftXxl6,

	/// <summary>
	/// gl-xxl-7
	/// </summary>
	[Description("gl-xxl-7")]
	LeftXxl7,

	/// <summary>
	/// gl-xxl-8
	/// </summary>
	[Description("gl-xxl-8")]
	LeftXxl8,

	/// <summary>
	/// gl-xxl-9
	/// </summary>
	[Description("gl-xxl-9")]
	LeftXxl9,

	/// <summary>
	/// gl-xxl-10
	/// </summary>
	[Description("gl-xxl-10")]
	LeftXxl10,

	/// <summary>
	/// gl-xxl-11
	/// </summary>
	[Description("gl-xxl-11")]
	LeftXxl11,

	/// <summary>
	/// gl-xxl-12
	/// </summary>
	[Description("gl-xxl-12")]
	LeftXxl12,

	/// <summary>
	/// gl-xxl-13
	/// </summary>
	[Description("gl-xxl-13")]
	LeftXxl13,

	/// <summary>
	/// gl-xxl-14
	/// </summary>
	[Description("gl-xxl-14")]
	LeftXxl14,

	/// <summary>
	/// gl-xxl-15
	/// </summary>
	[Description("gl-xxl-15")]
	LeftXxl15,

	/// <summary>
	/// gl-xxl-16
	/// </summary>
	[Description("gl-xxl-16")]
	LeftXxl16,

	/// <summary>
	/// gl-xxl-17
	/// </summary>
	[Description("gl-xxl-17")]
	LeftXxl17,

	/// <summary>
	/// gl-xxl-18
	/// </summary>
	[Description("gl-xxl-18")]
	LeftXxl18,

	/// <summary>
	/// gl-xxl-19
	/// </summary>
	[Description("gl-xxl-19")]
	LeftXxl19,

	/// <summary>
	/// gl-xxl-20
	/// </summary>
	[Description("gl-xxl-20")]
	LeftXxl120,

	/// <summary>
	/// gl-xxl-auto
	/// </summary>
	[Description("gl-xxl-auto")]
	LeftXxlAuto,

	/// <summary>
	/// gr-0
	/// </summary>
	[Description("gr-0")]
	Right0,

	/// <summary>
	/// gr-1
	/// </summary>
	[Description("gr-1")]
	Right1,

	/// <summary>
	/// gr-2
	/// </summary>
	[Description("gr-2")]
	Right2,

	/// <summary>
	/// gr-3
	/// </summary>
	[Description("gr-3")]
	Right3,

	/// <summary>
	/// gr-4
	/// </summary>
	[Description("gr-4")]
	Right4,

	/// <summary>
	/// gr-5
	/// </summary>
	[Description("gr-5")]
	Right5,

	/// <summary>
	/// gr-6
	/// </summary>
	[Description("gr-6")]
	Right6,

	/// <summary>
	/// gr-7
	/// </summary>
	[Description("gr-7")]
	Right7,

	/// <summary>
	/// gr-8
	/// </summary>
	[Description("gr-8")]
	Right8,

	/// <summary>
	/// gr-9
	/// </summary>
	[Description("gr-9")]
	Right9,

	/// <summary>
	/// gr-10
	/// </summary>
	[Description("gr-10")]
	Right10,

	/// <summary>
	/// gr-11
	/// </summary>
	[Description("gr-11")]
	Right11,

	/// <summary>
	/// gr-12
	/// </summary>
	[Description("gr-12")]
	Right12,

	/// <summary>
	/// gr-13
	/// </summary>
	[Description("gr-13")]
	Right13,

	/// <summary>
	/// gr-14
	/// </summary>
	[Description("gr-14")]
	Right14,

	/// <summary>
	/// gr-15
	/// </summary>
	[Description("gr-15")]
	Right15,

	/// <summary>
	/// gr-16
	/// </summary>
	[Description("gr-16")]
	Right16,

	/// <summary>
	/// gr-17
	/// </summary>
	[Description("gr-17")]
	Right17,

	/// <summary>
	/// gr-18
	/// </summary>
	[Description("gr-18")]
	Right18,

	/// <summary>
	/// gr-19
	/// </summary>
	[Description("gr-19")]
	Right19,

	/// <summary>
	/// gr-20
	/// </summary>
	[Description("gr-20")]
	Right20,

	/// <summary>
	/// gr-auto
	/// </summary>
	[Description("gr-auto")]
	RightAuto,

	/// <summary>
	/// gr-sm-0
	/// </summary>
	[Description("gr-sm-0")]
	RightSm0,

	/// <summary>
	/// gr-sm-1
	/// </summary>
	[Description("gr-sm-1")]
	RightSm1,

	/// <summary>
	/// gr-sm-2
	/// </summary>
	[Description("gr-sm-2")]
	RightSm2,

	/// <summary>
	/// gr-sm-3
	/// </summary>
	[Description("gr-sm-3")]
	RightSm3,

	/// <summary>
	/// gr-sm-4
	/// </summary>
	[Description("gr-sm-4")]
	RightSm4,

	/// <summary>
	/// gr-sm-5
	/// </summary>
	[Description("gr-sm-5")]
	RightSm5,

	/// <summary>
	/// gr-sm-6
	/// </summary>
	[Description("gr-sm-6")]
	RightSm6,

	/// <summary>
	/// gr-sm-7
	/// </summary>
	[Description("gr-sm-7")]
	RightSm7,

	/// <summary>
	/// gr-sm-8
	/// </summary>
	[Description("gr-sm-8")]
	RightSm8,

	/// <summary>
	/// gr-sm-9
	/// </summary>
	[Description("gr-sm-9")]
	RightSm9,

	/// <summary>
	/// gr-sm-10
	/// </summary>
	[Description("gr-sm-10")]
	RightSm10,

	/// <summary>
	/// gr-sm-11
	/// </summary>
	[Description("gr-sm-11")]
	RightSm11,

	/// <summary>
	/// gr-sm-12
	/// </summary>
	[Description("gr-sm-12")]
	RightSm12,

	/// <summary>
	/// gr-sm-13
	/// </summary>
	[Description("gr-sm-13")]
	RightSm13,

	/// <summary>
	/// gr-sm-14
	/// </summary>
	[Description("gr-sm-14")]
	RightSm14,

	/// <summary>
	/// gr-sm-15
	/// </summary>
	[Description("gr-sm-15")]
	RightSm15,

	/// <summary>
	/// gr-sm-16
	/// </summary>
	[Description("gr-sm-16")]
	RightSm16,

	/// <summary>
	/// gr-sm-17
	/// </summary>
	[Description("gr-sm-17")]
	RightSm17,

	/// <summary>
	/// gr-sm-18
	/// </summary>
	[Description("gr-sm-18")]
	RightSm18,

	/// <summary>
	/// gr-sm-19
	/// </summary>
	[Description("gr-sm-19")]
	RightSm19,

	/// <summary>
	/// gr-sm-20
	/// </summary>
	[Description("gr-sm-20")]
	RightSm120,

	/// <summary>
	/// gr-sm-auto
	/// </summary>
	[Description("gr-sm-auto")]
	RightSmAuto,

	/// <summary>
	/// gr-md-0
	/// </summary>
	[Description("gr-md-0")]
	RightMd0,

	/// <summary>
	/// gr-md-1
	/// </summary>
	[Description("gr-md-1")]
	RightMd1,

	/// <summary>
	/// gr-md-2
	/// </summary>
	[Description("gr-md-2")]
	RightMd2,

	/// <summary>
	/// gr-md-3
	/// </summary>
	[Description("gr-md-3")]
	RightMd3,

	/// <summary>
	/// gr-md-4
	/// </summary>
	[Description("gr-md-4")]
	RightMd4,

	/// <summary>
	/// gr-md-5
	/// </summary>
	[Description("gr-md-5")]
	RightMd5,

	/// <summary>
	/// gr-md-6
	/// </summary>
	[Description("gr-md-6")]
	RightMd6,

	/// <summary>
	/// gr-md-7
	/// </summary>
	[Description("gr-md-7")]
	RightMd7,

	/// <summary>
	/// gr-md-8
	/// </summary>
	[Description("gr-md-8")]
	RightMd8,

	/// <summary>
	/// gr-md-9
	/// </summary>
	[Description("gr-md-9")]
	RightMd9,

	/// <summary>
	/// gr-md-10
	/// </summary>
	[Description("gr-md-10")]
	RightMd10,

	/// <summary>
	/// gr-md-11
	/// </summary>
	[Description("gr-md-11")]
	RightMd11,

	/// <summary>
	/// gr-md-12
	/// </summary>
	[Description("gr-md-12")]
	RightMd12,

	/// <summary>
	/// gr-md-13
	/// </summary>
	[Description("gr-md-13")]
	RightMd13,

	/// <summary>
	/// gr-md-14
	/// </summary>
	[Description("gr-md-14")]
	RightMd14,

	/// <summary>
	/// gr-md-15
	/// </summary>
	[Description("gr-md-15")]
	RightMd15,

	/// <summary>
	/// gr-md-16
	/// </summary>
	[Description("gr-md-16")]
	RightMd16,

	/// <summary>
	/// gr-md-17
	/// </summary>
	[Description("gr-md-17")]
	RightMd17,

	/// <summary>
	/// gr-md-18
	/// </summary>
	[Description("gr-md-18")]
	RightMd18,

	/// <summary>
	/// gr-md-19
	/// </summary>
	[Description("gr-md-19")]
	RightMd19,

	/// <summary>
	/// gr-md-20
	/// </summary>
	[Description("gr-md-20")]
	RightMd120,

	/// <summary>
	/// gr-md-auto
	/// </summary>
	[Description("gr-md-auto")]
	RightMdAuto,

	/// <summary>
	/// gr-lg-0
	/// </summary>
	[Description("gr-lg-0")]
	RightLg0,

	/// <summary>
	/// gr-lg-1
	/// </summary>
	[Description("gr-lg-1")]
	RightLg1,

	/// <summary>
	/// gr-lg-2
	/// </summary>
	[Description("gr-lg-2")]
	RightLg2,

	/// <summary>
	/// gr-lg-3
	/// </summary>
	[Description("gr-lg-3")]
	RightLg3,

	/// <summary>
	/// gr-lg-4
	/// </summary>
	[Description("gr-lg-4")]
	RightLg4,

	/// <summary>
	/// gr-lg-5
	/// </summary>
	[Description("gr-lg-5")]
	RightLg5,

	/// <summary>
	/// gr-lg-6
	/// </summary>
	[Description("gr-lg-6")]
	RightLg6,

	/// <summary>
	/// gr-lg-7
	/// </summary>
	[Description("gr-lg-7")]
	RightLg7,

	/// <summary>
	/// gr-lg-8
	/// </summary>
	[Description("gr-lg-8")]
	RightLg8,

	/// <summary>
	/// gr-lg-9
	/// </summary>
	[Description("gr-lg-9")]
	RightLg9,

	/// <summary>
	/// gr-lg-10
	/// </summary>
	[Description("gr-lg-10")]
	RightLg10,

	/// <summary>
	/// gr-lg-11
	/// </summary>
	[Description("gr-lg-11")]
	RightLg11,

	/// <summary>
	/// gr-lg-12
	/// </summary>
	[Description("gr-lg-12")]
	RightLg12,

	/// <summary>
	/// gr-lg-13
	/// </summary>
	[Description("gr-lg-13")]
	RightLg13,

	/// <summary>
	/// gr-lg-14
	/// </summary>
	[Description("gr-lg-14")]
	RightLg14,

	/// <summary>
	/// gr-lg-15
	/// </summary>
	[Description("gr-lg-15")]
	RightLg15,

	/// <summary>
	/// gr-lg-16
	/// </summary>
	[Description("gr-lg-16")]
	RightLg16,

	/// <summary>
	/// gr-lg-17
	/// </summary>
	[Description("gr-lg-17")]
	RightLg17,

	/// <summary>
	/// gr-lg-18
	/// </summary>
	[Description("gr-lg-18")]
	RightLg18,

	/// <summary>
	/// gr-lg-19
	/// </summary>
	[Description("gr-lg-19")]
	RightLg19,

	/// <summary>
	/// gr-lg-20
	/// </summary>
	[Description("gr-lg-20")]
	RightLg120,

	/// <summary>
	/// gr-lg-auto
	/// </summary>
	[Description("gr-lg-auto")]
	RightLgAuto,

	/// <summary>
	/// gr-xl-0
	/// </summary>
	[Description("gr-xl-0")]
	RightXl0,

	/// <summary>
	/// gr-xl-1
	/// </summary>
	[Description("gr-xl-1")]
	RightXl1,

	/// <summary>
	/// gr-xl-2
	/// </summary>
	[Description("gr-xl-2")]
	RightXl2,

	/// <summary>
	/// gr-xl-3
	/// </summary>
	[Description("gr-xl-3")]
	RightXl3,

	/// <summary>
	/// gr-xl-4
	/// </summary>
	[Description("gr-xl-4")]
	RightXl4,

	/// <summary>
	/// gr-xl-5
	/// </summary>
	[Description("gr-xl-5")]
	RightXl5,

	/// <summary>
	/// gr-xl-6
	/// </summary>
	[Description("gr-xl-6")]
	RightXl6,

	/// <summary>
	/// gr-xl-7
	/// </summary>
	[Description("gr-xl-7")]
	RightXl7,

	/// <summary>
	/// gr-xl-8
	/// </summary>
	[Description("gr-xl-8")]
	RightXl8,

	/// <summary>
	/// gr-xl-9
	/// </summary>
	[Description("gr-xl-9")]
	RightXl9,

	/// <summary>
	/// gr-xl-10
	/// </summary>
	[Description("gr-xl-10")]
	RightXl10,

	/// <summary>
	/// gr-xl-11
	/// </summary>
	[Description("gr-xl-11")]
	RightXl11,

	/// <summary>
	/// gr-xl-12
	/// </summary>
	[Description("gr-xl-12")]
	RightXl12,

	/// <summary>
	/// gr-xl-13
	/// </summary>
	[Description("gr-xl-13")]
	RightXl13,

	/// <summary>
	/// gr-xl-14
	/// </summary>
	[Description("gr-xl-14")]
	RightXl14,

	/// <summary>
	/// gr-xl-15
	/// </summary>
	[Description("gr-xl-15")]
	RightXl15,

	/// <summary>
	/// gr-xl-16
	/// </summary>
	[Description("gr-xl-16")]
	RightXl16,

	/// <summary>
	/// gr-xl-17
	/// </summary>
	[Description("gr-xl-17")]
	RightXl17,

	/// <summary>
	/// gr-xl-18
	/// </summary>
	[Description("gr-xl-18")]
	RightXl18,

	/// <summary>
	/// gr-xl-19
	/// </summary>
	[Description("gr-xl-19")]
	RightXl19,

	/// <summary>
	/// gr-xl-20
	/// </summary>
	[Description("gr-xl-20")]
	RightXl120,

	/// <summary>
	/// gr-xl-auto
	/// </summary>
	[Description("gr-xl-auto")]
	RightXlAuto,

	/// <summary>
	/// gr-xxl-0
	/// </summary>
	[Description("gr-xxl-0")]
	RightXxl0,

	/// <summary>
	/// gr-xxl-1
	/// </summary>
	[Description("gr-xxl-1")]
	RightXxl1,

	/// <summary>
	/// gr-xxl-2
	/// </summary>
	[Description("gr-xxl-2")]
	RightXxl2,

	/// <summary>
	/// gr-xxl-3
	/// </summary>
	[Description("gr-xxl-3")]
	RightXxl3,

	/// <summary>
	/// gr-xxl-4
	/// </summary>
	[Description("gr-xxl-4")]
	RightXxl4,

	/// <summary>
	/// gr-xxl-5
	/// </summary>
	[Description("gr-xxl-5")]
	RightXxl5,

	/// <summary>
	/// gr-xxl-6
	/// </summary>
	[Description("gr-xxl-6")]
	RightXxl6,

	/// <summary>
	/// gr-xxl-7
	/// </summary>
	[Description("gr-xxl-7")]
	RightXxl7,

	/// <summary>
	/// gr-xxl-8
	/// </summary>
	[Description("gr-xxl-8")]
	RightXxl8,

	/// <summary>
	/// gr-xxl-9
	/// </summary>
	[Description("gr-xxl-9")]
	RightXxl9,

	/// <summary>
	/// gr-xxl-10
	/// </summary>
	[Description("gr-xxl-10")]
	RightXxl10,

	/// <summary>
	/// gr-xxl-11
	/// </summary>
	[Description("gr-xxl-11")]
	RightXxl11,

	/// <summary>
	/// gr-xxl-12
	/// </summary>
	[Description("gr-xxl-12")]
	RightXxl12,

	/// <summary>
	/// gr-xxl-13
	/// </summary>
	[Description("gr-xxl-13")]
	RightXxl13,

	/// <summary>
	/// gr-xxl-14
	/// </summary>
	[Description("gr-xxl-14")]
	RightXxl14,

	/// <summary>
	/// gr-xxl-15
	/// </summary>
	[Description("gr-xxl-15")]
	RightXxl15,

	/// <summary>
	/// gr-xxl-16
	/// </summary>
	[Description("gr-xxl-16")]
	RightXxl16,

	/// <summary>
	/// gr-xxl-17
	/// </summary>
	[Description("gr-xxl-17")]
	RightXxl17,

	/// <summary>
	/// gr-xxl-18
	/// </summary>
	[Description("gr-xxl-18")]
	RightXxl18,

	/// <summary>
	/// gr-xxl-19
	/// </summary>
	[Description("gr-xxl-19")]
	RightXxl19,

	/// <summary>
	/// gr-xxl-20
	/// </summary>
	[Description("gr-xxl-20")]
	RightXxl120,

	/// <summary>
	/// gr-xxl-auto
	/// </summary>
	[Description("gr-xxl-auto")]
	RightXxlAuto,

	/// <summary>
	/// gx-0
	/// </summary>
	[Description("gx-0")]
	X0,

	/// <summary>
	/// gx-1
	/// </summary>
	[Description("gx-1")]
	X1,

	/// <summary>
	/// gx-2
	/// </summary>
	[Description("gx-2")]
	X2,

	/// <summary>
	/// gx-3
	/// </summary>
	[Description("gx-3")]
	X3,

	/// <summary>
	/// gx-4
	/// </summary>
	[Description("gx-4")]
	X4,

	/// <summary>
	/// gx-5
	/// </summary>
	[Description("gx-5")]
	X5,

	/// <summary>
	/// gx-6
	/// </summary>
	[Description("gx-6")]
	X6,

	/// <summary>
	/// gx-7
	/// </summary>
	[Description("gx-7")]
	X7,

	/// <summary>
	/// gx-8
	/// </summary>
	[Description("gx-8")]
	X8,

	/// <summary>
	/// gx-9
	/// </summary>
	[Description("gx-9")]
	X9,

	/// <summary>
	/// gx-10
	/// </summary>
	[Description("gx-10")]
	X10,

	/// <summary>
	/// gx-11
	/// </summary>
	[Description("gx-11")]
	X11,

	/// <summary>
	/// gx-12
	/// </summary>
	[Description("gx-12")]
	X12,

	/// <summary>
	/// gx-13
	/// </summary>
	[Description("gx-13")]
	X13,

	/// <summary>
	/// gx-14
	/// </summary>
	[Description("gx-14")]
	X14,

	/// <summary>
	/// gx-15
	/// </summary>
	[Description("gx-15")]
	X15,

	/// <summary>
	/// gx-16
	/// </summary>
	[Description("gx-16")]
	X16,

	/// <summary>
	/// gx-17
	/// </summary>
	[Description("gx-17")]
	X17,

	/// <summary>
	/// gx-18
	/// </summary>
	[Description("gx-18")]
	X18,

	/// <summary>
	/// gx-19
	/// </summary>
	[Description("gx-19")]
	X19,

	/// <summary>
	/// gx-20
	/// </summary>
	[Description("gx-20")]
	X20,

	/// <summary>
	/// gx-auto
	/// </summary>
	[Description("gx-auto")]
	XAuto,

	/// <summary>
	/// gx-sm-0
	/// </summary>
	[Description("gx-sm-0")]
	XSm0,

	/// <summary>
	/// gx-sm-1
	/// </summary>
	[Description("gx-sm-1")]
	XSm1,

	/// <summary>
	/// gx-sm-2
	/// </summary>
	[Description("gx-sm-2")]
	XSm2,

	/// <summary>
	/// gx-sm-3
	/// </summary>
	[Description("gx-sm-3")]
	XSm3,

	/// <summary>
	/// gx-sm-4
	/// </summary>
	[Description("gx-sm-4")]
	XSm4,

	/// <summary>
	/// gx-sm-5
	/// </summary>
	[Description("gx-sm-5")]
	XSm5,

	/// <summary>
	/// gx-sm-6
	/// </summary>
	[Description("gx-sm-6")]
	XSm6,

	/// <summary>
	/// gx-sm-7
	/// </summary>
	[Description("gx-sm-7")]
	XSm7,

	/// <summary>
	/// gx-sm-8
	/// </summary>
	[Description("gx-sm-8")]
	XSm8,

	/// <summary>
	/// gx-sm-9
	/// </summary>
	[Description("gx-sm-9")]
	XSm9,

	/// <summary>
	/// gx-sm-10
	/// </summary>
	[Description("gx-sm-10")]
	XSm10,

	/// <summary>
	/// gx-sm-11
	/// </summary>
	[Description("gx-sm-11")]
	XSm11,

	/// <summary>
	/// gx-sm-12
	/// </summary>
	[Description("gx-sm-12")]
	XSm12,

	/// <summary>
	/// gx-sm-13
	/// </summary>
	[Description("gx-sm-13")]
	XSm13,

	/// <summary>
	/// gx-sm-14
	/// </summary>
	[Description("gx-sm-14")]
	XSm14,

	/// <summary>
	/// gx-sm-15
	/// </summary>
	[Description("gx-sm-15")]
	XSm15,

	/// <summary>
	/// gx-sm-16
	/// </summary>
	[Description("gx-sm-16")]
	XSm16,

	/// <summary>
	/// gx-sm-17
	/// </summary>
	[Description("gx-sm-17")]
	XSm17,

	/// <summary>
	/// gx-sm-18
	/// </summary>
	[Description("gx-sm-18")]
	XSm18,

	/// <summary>
	/// gx-sm-19
	/// </summary>
	[Description("gx-sm-19")]
	XSm19,

	/// <summary>
	/// gx-sm-20
	/// </summary>
	[Description("gx-sm-20")]
	XSm120,

	/// <summary>
	/// gx-sm-auto
	/// </summary>
	[Description("gx-sm-auto")]
	XSmAuto,

	/// <summary>
	/// gx-md-0
	/// </summary>
	[Description("gx-md-0")]
	XMd0,

	/// <summary>
	/// gx-md-1
	/// </summary>
	[Description("gx-md-1")]
	XMd1,

	/// <summary>
	/// gx-md-2
	/// </summary>
	[Description("gx-md-2")]
	XMd2,

	/// <summary>
	/// gx-md-3
	/// </summary>
	[Description("gx-md-3")]
	XMd3,

	/// <summary>
	/// gx-md-4
	/// </summary>
	[Description("gx-md-4")]
	XMd4,

	/// <summary>
	/// gx-md-5
	/// </summary>
	[Description("gx-md-5")]
	XMd5,

	/// <summary>
	/// gx-md-6
	/// </summary>
	[Description("gx-md-6")]
	XMd6,

	/// <summary>
	/// gx-md-7
	/// </summary>
	[Description("gx-md-7")]
	XMd7,

	/// <summary>
	/// gx-md-8
	/// </summary>
	[Description("gx-md-8")]
	XMd8,

	/// <summary>
	/// gx-md-9
	/// </summary>
	[Description("gx-md-9")]
	XMd9,

	/// <summary>
	/// gx-md-10
	/// </summary>
	[Description("gx-md-10")]
	XMd10,

	/// <summary>
	/// gx-md-11
	/// </summary>
	[Description("gx-md-11")]
	XMd11,

	/// <summary>
	/// gx-md-12
	/// </summary>
	[Description("gx-md-12")]
	XMd12,

	/// <summary>
	/// gx-md-13
	/// </summary>
	[Description("gx-md-13")]
	XMd13,

	/// <summary>
	/// gx-md-14
	/// </summary>
	[Description("gx-md-14")]
	XMd14,

	/// <summary>
	/// gx-md-15
	/// </summary>
	[Description("gx-md-15")]
	XMd15,

	/// <summary>
	/// gx-md-16
	/// </summary>
	[Description("gx-md-16")]
	XMd16,

	/// <summary>
	/// gx-md-17
	/// </summary>
	[Description("gx-md-17")]
	XMd17,

	/// <summary>
	/// gx-md-18
	/// </summary>
	[Description("gx-md-18")]
	XMd18,

	/// <summary>
	/// gx-md-19
	/// </summary>
	[Description("gx-md-19")]
	XMd19,

	/// <summary>
	/// gx-md-20
	/// </summary>
	[Description("gx-md-20")]
	XMd120,

	/// <summary>
	/// gx-md-auto
	/// </summary>
	[Description("gx-md-auto")]
	XMdAuto,

	/// <summary>
	/// gx-lg-0
	/// </summary>
	[Description("gx-lg-0")]
	XLg0,

	/// <summary>
	/// gx-lg-1
	/// </summary>
	[Description("gx-lg-1")]
	XLg1,

	/// <summary>
	/// gx-lg-2
	/// </summary>
	[Description("gx-lg-2")]
	XLg2,

	/// <summary>
	/// gx-lg-3
	/// </summary>
	[Description("gx-lg-3")]
	XLg3,

	/// <summary>
	/// gx-lg-4
	/// </summary>
	[Description("gx-lg-4")]
	XLg4,

	/// <summary>
	/// gx-lg-5
	/// </summary>
	[Description("gx-lg-5")]
	XLg5,

	/// <summary>
	/// gx-lg-6
	/// </summary>
	[Description("gx-lg-6")]
	XLg6,

	/// <summary>
	/// gx-lg-7
	/// </summary>
	[Description("gx-lg-7")]
	XLg7,

	/// <summary>
	/// gx-lg-8
	/// </summary>
	[Description("gx-lg-8")]
	XLg8,

	/// <summary>
	/// gx-lg-9
	/// </summary>
	[Description("gx-lg-9")]
	XLg9,

	/// <summary>
	/// gx-lg-10
	/// </summary>
	[Description("gx-lg-10")]
	XLg10,

	/// <summary>
	/// gx-lg-11
	/// </summary>
	[Description("gx-lg-11")]
	XLg11,

	/// <summary>
	/// gx-lg-12
	/// </summary>
	[Description("gx-lg-12")]
	XLg12,

	/// <summary>
	/// gx-lg-13
	/// </summary>
	[Description("gx-lg-13")]
	XLg13,

	/// <summary>
	/// gx-lg-14
	/// </summary>
	[Description("gx-lg-14")]
	XLg14,

	/// <summary>
	/// gx-lg-15
	/// </summary>
	[Description("gx-lg-15")]
	XLg15,

	/// <summary>
	/// gx-lg-16
	/// </summary>
	[Description("gx-lg-16")]
	XLg16,

	/// <summary>
	/// gx-lg-17
	/// </summary>
	[Description("gx-lg-17")]
	XLg17,

	/// <summary>
	/// gx-lg-18
	/// </summary>
	[Description("gx-lg-18")]
	XLg18,

	/// <summary>
	/// gx-lg-19
	/// </summary>
	[Description("gx-lg-19")]
	XLg19,

	/// <summary>
	/// gx-lg-20
	/// </summary>
	[Description("gx-lg-20")]
	XLg120,

	/// <summary>
	/// gx-lg-auto
	/// </summary>
	[Description("gx-lg-auto")]
	XLgAuto,

	/// <summary>
	/// gx-xl-0
	/// </summary>
	[Description("gx-xl-0")]
	XXl0,

	/// <summary>
	/// gx-xl-1
	/// </summary>
	[Description("gx-xl-1")]
	XXl1,

	/// <summary>
	/// gx-xl-2
	/// </summary>
	[Description("gx-xl-2")]
	XXl2,

	/// <summary>
	/// gx-xl-3
	/// </summary>
	[Description("gx-xl-3")]
	XXl3,

	/// <summary>
	/// gx-xl-4
	/// </summary>
	[Description("gx-xl-4")]
	XXl4,

	/// <summary>
	/// gx-xl-5
	/// </summary>
	[Description("gx-xl-5")]
	XXl5,

	/// <summary>
	/// gx-xl-6
	/// </summary>
	[Description("gx-xl-6")]
	XXl6,

	/// <summary>
	/// gx-xl-7
	/// </summary>
	[Description("gx-xl-7")]
	XXl7,

	/// <summary>
	/// gx-xl-8
	/// </summary>
	[Description("gx-xl-8")]
	XXl8,

	/// <summary>
	/// gx-xl-9
	/// </summary>
	[Description("gx-xl-9")]
	XXl9,

	/// <summary>
	/// gx-xl-10
	/// </summary>
	[Description("gx-xl-10")]
	XXl10,

	/// <summary>
	/// gx-xl-11
	/// </summary>
	[Description("gx-xl-11")]
	XXl11,

	/// <summary>
	/// gx-xl-12
	/// </summary>
	[Description("gx-xl-12")]
	XXl12,

	/// <summary>
	/// gx-xl-13
	/// </summary>
	[Description("gx-xl-13")]
	XXl13,

	/// <summary>
	/// gx-xl-14
	/// </summary>
	[Description("gx-xl-14")]
	XXl14,

	/// <summary>
	/// gx-xl-15
	/// </summary>
	[Description("gx-xl-15")]
	XXl15,

	/// <summary>
	/// gx-xl-16
	/// </summary>
	[Description("gx-xl-16")]
	XXl16,

	/// <summary>
	/// gx-xl-17
	/// </summary>
	[Description("gx-xl-17")]
	XXl17,

	/// <summary>
	/// gx-xl-18
	/// </summary>
	[Description("gx-xl-18")]
	XXl18,

	/// <summary>
	/// gx-xl-19
	/// </summary>
	[Description("gx-xl-19")]
	XXl19,

	/// <summary>
	/// gx-xl-20
	/// </summary>
	[Description("gx-xl-20")]
	XXl120,

	/// <summary>
	/// gx-xl-auto
	/// </summary>
	[Description("gx-xl-auto")]
	XXlAuto,

	/// <summary>
	/// gx-xxl-0
	/// </summary>
	[Description("gx-xxl-0")]
	XXxl0,

	/// <summary>
	/// gx-xxl-1
	/// </summary>
	[Description("gx-xxl-1")]
	XXxl1,

	/// <summary>
	/// gx-xxl-2
	/// </summary>
	[Description("gx-xxl-2")]
	XXxl2,

	/// <summary>
	/// gx-xxl-3
	/// </summary>
	[Description("gx-xxl-3")]
	XXxl3,

	/// <summary>
	/// gx-xxl-4
	/// </summary>
	[Description("gx-xxl-4")]
	XXxl4,

	/// <summary>
	/// gx-xxl-5
	/// </summary>
	[Description("gx-xxl-5")]
	XXxl5,

	/// <summary>
	/// gx-xxl-6
	/// </summary>
	[Description("gx-xxl-6")]
	XXxl6,

	/// <summary>
	/// gx-xxl-7
	/// </summary>
	[Description("gx-xxl-7")]
	XXxl7,

	/// <summary>
	/// gx-xxl-8
	/// </summary>
	[Description("gx-xxl-8")]
	XXxl8,

	/// <summary>
	/// gx-xxl-9
	/// </summary>
	[Description("gx-xxl-9")]
	XXxl9,

	/// <summary>
	/// gx-xxl-10
	/// </summary>
	[Description("gx-xxl-10")]
	XXxl10,

	/// <summary>
	/// gx-xxl-11
	/// </summary>
	[Description("gx-xxl-11")]
	XXxl11,

	/// <summary>
	/// gx-xxl-12
	/// </summary>
	[Description("gx-xxl-12")]
	XXxl12,

	/// <summary>
	/// gx-xxl-13
	/// </summary>
	[Description("gx-xxl-13")]
	XXxl13,

	/// <summary>
	/// gx-xxl-14
	/// </summary>
	[Description("gx-xxl-14")]
	XXxl14,

	/// <summary>
	/// gx-xxl-15
	/// </summary>
	[Description("gx-xxl-15")]
	XXxl15,

	/// <summary>
	/// gx-xxl-16
	/// </summary>
	[Description("gx-xxl-16")]
	XXxl16,

	/// <summary>
	/// gx-xxl-17
	/// </summary>
	[Description("gx-xxl-17")]
	XXxl17,

	/// <summary>
	/// gx-xxl-18
	/// </summary>
	[Description("gx-xxl-18")]
	XXxl18,

	/// <summary>
	/// gx-xxl-19
	/// </summary>
	[Description("gx-xxl-19")]
	XXxl19,

	/// <summary>
	/// gx-xxl-20
	/// </summary>
	[Description("gx-xxl-20")]
	XXxl120,

	/// <summary>
	/// gx-xxl-auto
	/// </summary>
	[Description("gx-xxl-auto")]
	XXxlAuto,

	/// <summary>
	/// gy-0
	/// </summary>
	[Description("gy-0")]
	Y0,

	/// <summary>
	/// gy-1
	/// </summary>
	[Description("gy-1")]
	Y1,

	/// <summary>
	/// gy-2
	/// </summary>
	[Description("gy-2")]
	Y2,

	/// <summary>
	/// gy-3
	/// </summary>
	[Description("gy-3")]
	Y3,

	/// <summary>
	/// gy-4
	/// </summary>
	[Description("gy-4")]
	Y4,

	/// <summary>
	/// gy-5
	/// </summary>
	[Description("gy-5")]
	Y5,

	/// <summary>
	/// gy-6
	/// </summary>
	[Description("gy-6")]
	Y6,

	/// <summary>
	/// gy-7
	/// </summary>
	[Description("gy-7")]
	Y7,

	/// <summary>
	/// gy-8
	/// </summary>
	[Description("gy-8")]
	Y8,

	/// <summary>
	/// gy-9
	/// </summary>
	[Description("gy-9")]
	Y9,

	/// <summary>
	/// gy-10
	/// </summary>
	[Description("gy-10")]
	Y10,

	/// <summary>
	/// gy-11
	/// </summary>
	[Description("gy-11")]
	Y11,

	/// <summary>
	/// gy-12
	/// </summary>
	[Description("gy-12")]
	Y12,

	/// <summary>
	/// gy-13
	/// </summary>
	[Description("gy-13")]
	Y13,

	/// <summary>
	/// gy-14
	/// </summary>
	[Description("gy-14")]
	Y14,

	/// <summary>
	/// gy-15
	/// </summary>
	[Description("gy-15")]
	Y15,

	/// <summary>
	/// gy-16
	/// </summary>
	[Description("gy-16")]
	Y16,

	/// <summary>
	/// gy-17
	/// </summary>
	[Description("gy-17")]
	Y17,

	/// <summary>
	/// gy-18
	/// </summary>
	[Description("gy-18")]
	Y18,

	/// <summary>
	/// gy-19
	/// </summary>
	[Description("gy-19")]
	Y19,

	/// <summary>
	/// gy-20
	/// </summary>
	[Description("gy-20")]
	Y20,

	/// <summary>
	/// gy-auto
	/// </summary>
	[Description("gy-auto")]
	YAuto,

	/// <summary>
	/// gy-sm-0
	/// </summary>
	[Description("gy-sm-0")]
	YSm0,

	/// <summary>
	/// gy-sm-1
	/// </summary>
	[Description("gy-sm-1")]
	YSm1,

	/// <summary>
	/// gy-sm-2
	/// </summary>
	[Description("gy-sm-2")]
	YSm2,

	/// <summary>
	/// gy-sm-3
	/// </summary>
	[Description("gy-sm-3")]
	YSm3,

	/// <summary>
	/// gy-sm-4
	/// </summary>
	[Description("gy-sm-4")]
	YSm4,

	/// <summary>
	/// gy-sm-5
	/// </summary>
	[Description("gy-sm-5")]
	YSm5,

	/// <summary>
	/// gy-sm-6
	/// </summary>
	[Description("gy-sm-6")]
	YSm6,

	/// <summary>
	/// gy-sm-7
	/// </summary>
	[Description("gy-sm-7")]
	YSm7,

	/// <summary>
	/// gy-sm-8
	/// </summary>
	[Description("gy-sm-8")]
	YSm8,

	/// <summary>
	/// gy-sm-9
	/// </summary>
	[Description("gy-sm-9")]
	YSm9,

	/// <summary>
	/// gy-sm-10
	/// </summary>
	[Description("gy-sm-10")]
	YSm10,

	/// <summary>
	/// gy-sm-11
	/// </summary>
	[Description("gy-sm-11")]
	YSm11,

	/// <summary>
	/// gy-sm-12
	/// </summary>
	[Description("gy-sm-12")]
	YSm12,

	/// <summary>
	/// gy-sm-13
	/// </summary>
	[Description("gy-sm-13")]
	YSm13,

	/// <summary>
	/// gy-sm-14
	/// </summary>
	[Description("gy-sm-14")]
	YSm14,

	/// <summary>
	/// gy-sm-15
	/// </summary>
	[Description("gy-sm-15")]
	YSm15,

	/// <summary>
	/// gy-sm-16
	/// </summary>
	[Description("gy-sm-16")]
	YSm16,

	/// <summary>
	/// gy-sm-17
	/// </summary>
	[Description("gy-sm-17")]
	YSm17,

	/// <summary>
	/// gy-sm-18
	/// </summary>
	[Description("gy-sm-18")]
	YSm18,

	/// <summary>
	/// gy-sm-19
	/// </summary>
	[Description("gy-sm-19")]
	YSm19,

	/// <summary>
	/// gy-sm-20
	/// </summary>
	[Description("gy-sm-20")]
	YSm120,

	/// <summary>
	/// gy-sm-auto
	/// </summary>
	[Description("gy-sm-auto")]
	YSmAuto,

	/// <summary>
	/// gy-md-0
	/// </summary>
	[Description("gy-md-0")]
	YMd0,

	/// <summary>
	/// gy-md-1
	/// </summary>
	[Description("gy-md-1")]
	YMd1,

	/// <summary>
	/// gy-md-2
	/// </summary>
	[Description("gy-md-2")]
	YMd2,

	/// <summary>
	/// gy-md-3
	/// </summary>
	[Description("gy-md-3")]
	YMd3,

	/// <summary>
	/// gy-md-4
	/// </summary>
	[Description("gy-md-4")]
	YMd4,

	/// <summary>
	/// gy-md-5
	/// </summary>
	[Description("gy-md-5")]
	YMd5,

	/// <summary>
	/// gy-md-6
	/// </summary>
	[Description("gy-md-6")]
	YMd6,

	/// <summary>
	/// gy-md-7
	/// </summary>
	[Description("gy-md-7")]
	YMd7,

	/// <summary>
	/// gy-md-8
	/// </summary>
	[Description("gy-md-8")]
	YMd8,

	/// <summary>
	/// gy-md-9
	/// </summary>
	[Description("gy-md-9")]
	YMd9,

	/// <summary>
	/// gy-md-10
	/// </summary>
	[Description("gy-md-10")]
	YMd10,

	/// <summary>
	/// gy-md-11
	/// </summary>
	[Description("gy-md-11")]
	YMd11,

	/// <summary>
	/// gy-md-12
	/// </summary>
	[Description("gy-md-12")]
	YMd12,

	/// <summary>
	/// gy-md-13
	/// </summary>
	[Description("gy-md-13")]
	YMd13,

	/// <summary>
	/// gy-md-14
	/// </summary>
	[Description("gy-md-14")]
	YMd14,

	/// <summary>
	/// gy-md-15
	/// </summary>
	[Description("gy-md-15")]
	YMd15,

	/// <summary>
	/// gy-md-16
	/// </summary>
	[Description("gy-md-16")]
	YMd16,

	/// <summary>
	/// gy-md-17
	/// </summary>
	[Description("gy-md-17")]
	YMd17,

	/// <summary>
	/// gy-md-18
	/// </summary>
	[Description("gy-md-18")]
	YMd18,

	/// <summary>
	/// gy-md-19
	/// </summary>
	[Description("gy-md-19")]
	YMd19,

	/// <summary>
	/// gy-md-20
	/// </summary>
	[Description("gy-md-20")]
	YMd120,

	/// <summary>
	/// gy-md-auto
	/// </summary>
	[Description("gy-md-auto")]
	YMdAuto,

	/// <summary>
	/// gy-lg-0
	/// </summary>
	[Description("gy-lg-0")]
	YLg0,

	/// <summary>
	/// gy-lg-1
	/// </summary>
	[Description("gy-lg-1")]
	YLg1,

	/// <summary>
	/// gy-lg-2
	/// </summary>
	[Description("gy-lg-2")]
	YLg2,

	/// <summary>
	/// gy-lg-3
	/// </summary>
	[Description("gy-lg-3")]
	YLg3,

	/// <summary>
	/// gy-lg-4
	/// </summary>
	[Description("gy-lg-4")]
	YLg4,

	/// <summary>
	/// gy-lg-5
	/// </summary>
	[Description("gy-lg-5")]
	YLg5,

	/// <summary>
	/// gy-lg-6
	/// </summary>
	[Description("gy-lg-6")]
	YLg6,

	/// <summary>
	/// gy-lg-7
	/// </summary>
	[Description("gy-lg-7")]
	YLg7,

	/// <summary>
	/// gy-lg-8
	/// </summary>
	[Description("gy-lg-8")]
	YLg8,

	/// <summary>
	/// gy-lg-9
	/// </summary>
	[Description("gy-lg-9")]
	YLg9,

	/// <summary>
	/// gy-lg-10
	/// </summary>
	[Description("gy-lg-10")]
	YLg10,

	/// <summary>
	/// gy-lg-11
	/// </summary>
	[Description("gy-lg-11")]
	YLg11,

	/// <summary>
	/// gy-lg-12
	/// </summary>
	[Description("gy-lg-12")]
	YLg12,

	/// <summary>
	/// gy-lg-13
	/// </summary>
	[Description("gy-lg-13")]
	YLg13,

	/// <summary>
	/// gy-lg-14
	/// </summary>
	[Description("gy-lg-14")]
	YLg14,

	/// <summary>
	/// gy-lg-15
	/// </summary>
	[Description("gy-lg-15")]
	YLg15,

	/// <summary>
	/// gy-lg-16
	/// </summary>
	[Description("gy-lg-16")]
	YLg16,

	/// <summary>
	/// gy-lg-17
	/// </summary>
	[Description("gy-lg-17")]
	YLg17,

	/// <summary>
	/// gy-lg-18
	/// </summary>
	[Description("gy-lg-18")]
	YLg18,

	/// <summary>
	/// gy-lg-19
	/// </summary>
	[Description("gy-lg-19")]
	YLg19,

	/// <summary>
	/// gy-lg-20
	/// </summary>
	[Description("gy-lg-20")]
	YLg120,

	/// <summary>
	/// gy-lg-auto
	/// </summary>
	[Description("gy-lg-auto")]
	YLgAuto,

	/// <summary>
	/// gy-xl-0
	/// </summary>
	[Description("gy-xl-0")]
	YXl0,

	/// <summary>
	/// gy-xl-1
	/// </summary>
	[Description("gy-xl-1")]
	YXl1,

	/// <summary>
	/// gy-xl-2
	/// </summary>
	[Description("gy-xl-2")]
	YXl2,

	/// <summary>
	/// gy-xl-3
	/// </summary>
	[Description("gy-xl-3")]
	YXl3,

	/// <summary>
	/// gy-xl-4
	/// </summary>
	[Description("gy-xl-4")]
	YXl4,

	/// <summary>
	/// gy-xl-5
	/// </summary>
	[Description("gy-xl-5")]
	YXl5,

	/// <summary>
	/// gy-xl-6
	/// </summary>
	[Description("gy-xl-6")]
	YXl6,

	/// <summary>
	/// gy-xl-7
	/// </summary>
	[Description("gy-xl-7")]
	YXl7,

	/// <summary>
	/// gy-xl-8
	/// </summary>
	[Description("gy-xl-8")]
	YXl8,

	/// <summary>
	/// gy-xl-9
	/// </summary>
	[Description("gy-xl-9")]
	YXl9,

	/// <summary>
	/// gy-xl-10
	/// </summary>
	[Description("gy-xl-10")]
	YXl10,

	/// <summary>
	/// gy-xl-11
	/// </summary>
	[Description("gy-xl-11")]
	YXl11,

	/// <summary>
	/// gy-xl-12
	/// </summary>
	[Description("gy-xl-12")]
	YXl12,

	/// <summary>
	/// gy-xl-13
	/// </summary>
	[Description("gy-xl-13")]
	YXl13,

	/// <summary>
	/// gy-xl-14
	/// </summary>
	[Description("gy-xl-14")]
	YXl14,

	/// <summary>
	/// gy-xl-15
	/// </summary>
	[Description("gy-xl-15")]
	YXl15,

	/// <summary>
	/// gy-xl-16
	/// </summary>
	[Description("gy-xl-16")]
	YXl16,

	/// <summary>
	/// gy-xl-17
	/// </summary>
	[Description("gy-xl-17")]
	YXl17,

	/// <summary>
	/// gy-xl-18
	/// </summary>
	[Description("gy-xl-18")]
	YXl18,

	/// <summary>
	/// gy-xl-19
	/// </summary>
	[Description("gy-xl-19")]
	YXl19,

	/// <summary>
	/// gy-xl-20
	/// </summary>
	[Description("gy-xl-20")]
	YXl120,

	/// <summary>
	/// gy-xl-auto
	/// </summary>
	[Description("gy-xl-auto")]
	YXlAuto,

	/// <summary>
	/// gy-xxl-0
	/// </summary>
	[Description("gy-xxl-0")]
	YXxl0,

	/// <summary>
	/// gy-xxl-1
	/// </summary>
	[Description("gy-xxl-1")]
	YXxl1,

	/// <summary>
	/// gy-xxl-2
	/// </summary>
	[Description("gy-xxl-2")]
	YXxl2,

	/// <summary>
	/// gy-xxl-3
	/// </summary>
	[Description("gy-xxl-3")]
	YXxl3,

	/// <summary>
	/// gy-xxl-4
	/// </summary>
	[Description("gy-xxl-4")]
	YXxl4,

	/// <summary>
	/// gy-xxl-5
	/// </summary>
	[Description("gy-xxl-5")]
	YXxl5,

	/// <summary>
	/// gy-xxl-6
	/// </summary>
	[Description("gy-xxl-6")]
	YXxl6,

	/// <summary>
	/// gy-xxl-7
	/// </summary>
	[Description("gy-xxl-7")]
	YXxl7,

	/// <summary>
	/// gy-xxl-8
	/// </summary>
	[Description("gy-xxl-8")]
	YXxl8,

	/// <summary>
	/// gy-xxl-9
	/// </summary>
	[Description("gy-xxl-9")]
	YXxl9,

	/// <summary>
	/// gy-xxl-10
	/// </summary>
	[Description("gy-xxl-10")]
	YXxl10,

	/// <summary>
	/// gy-xxl-11
	/// </summary>
	[Description("gy-xxl-11")]
	YXxl11,

	/// <summary>
	/// gy-xxl-12
	/// </summary>
	[Description("gy-xxl-12")]
	YXxl12,

	/// <summary>
	/// gy-xxl-13
	/// </summary>
	[Description("gy-xxl-13")]
	YXxl13,

	/// <summary>
	/// gy-xxl-14
	/// </summary>
	[Description("gy-xxl-14")]
	YXxl14,

	/// <summary>
	/// gy-xxl-15
	/// </summary>
	[Description("gy-xxl-15")]
	YXxl15,

	/// <summary>
	/// gy-xxl-16
	/// </summary>
	[Description("gy-xxl-16")]
	YXxl16,

	/// <summary>
	/// gy-xxl-17
	/// </summary>
	[Description("gy-xxl-17")]
	YXxl17,

	/// <summary>
	/// gy-xxl-18
	/// </summary>
	[Description("gy-xxl-18")]
	YXxl18,

	/// <summary>
	/// gy-xxl-19
	/// </summary>
	[Description("gy-xxl-19")]
	YXxl19,

	/// <summary>
	/// gy-xxl-20
	/// </summary>
	[Description("gy-xxl-20")]
	YXxl120,

	/// <summary>
	/// gy-xxl-auto
	/// </summary>
	[Description("gy-xxl-auto")]
	YXxlAuto,
}
