/*
 * Maps four HTTP methods to lowercase names in Description attributes.
 */
using System.ComponentModel;
namespace Gallelin.Enums;

public enum FormMethod
{
    [Description("get")]
    Get,
    [Description("post")]
    Post,
    [Description("put")]
    Put,
    [Description("delete")]
    Delete
}
