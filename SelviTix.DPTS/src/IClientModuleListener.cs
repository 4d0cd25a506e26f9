using System.ServiceModel;

namespace SelviTix.DPTS
{
    /// <summary>
    /// Prototype of an interface to be used by the script host and the rest of the application
    /// </summary>
    public interface IClientModuleListener
    {
        /// <summary>
        /// Called when [add].
        /// </summary>
        /// <param name="parentId">The parent id.</param>
        /// <param name="newItemId">The new item id.</param>
        [OperationContractAttribute(IsOneWay = true)]
        void OnAdd(string parentId, string newItemId);

        /// <summary>
        /// Called when [remove].
        /// </summary>
        /// <param name="id">The id.</param>
        [OperationContractAttribute(IsOneWay = true)]
        void OnRemove(string id);

        /// <summary>
        /// Called when [update].
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="value">The value.</param>
        [OperationContractAttribute(IsOneWay = true)]
        void OnUpdate(string id, object value);
    }
}
