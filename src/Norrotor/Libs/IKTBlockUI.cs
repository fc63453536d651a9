/*
 * Declares an asynchronous contract for blocking a page element, releasing it and asking whether
 * it is blocked, each keyed by a component id.
 */
using System.Threading.Tasks;

namespace Gallelin.Norrotor.Libs
{
    /// <summary>
    /// Every member takes the same componentId string, so Release and IsBlocked must get the id
    /// that was given to Block.
    /// </summary>
    public interface IKTBlockUI
    {
        #region Method In Interface
        /// <summary>
        /// Method to block UI!
        /// </summary>
        /// <param name="componentId" ></param>
        Task Block(string componentId);
        /// <summary>
        /// Method rlsease UI
        /// </summary>
        /// <param name="componentId" ></param>
        Task Release(string componentId);
        /// <summary>
        /// Method check blocked
        /// </summary>
        /// <param name="componentId" ></param>
        Task<bool> IsBlocked(string componentId);
        #endregion
    }
}
