/*
 * Declares a single async lookup that returns the value of a CSS variable, as a string, by its
 * name.
 */
using System.Threading.Tasks;

namespace Gallelin.Norrotor.Libs
{
    public interface IKTUtils
    {
        #region Method In Interface
        /// <summary>
        /// Method to get CSS variable value.
        /// </summary>
        Task<string> GetCssVariableValue(string variableName);
        #endregion
    }
}
