/*
 * Declares the GDT proxy contract, which has only Init.
 */
namespace sdk.gdtad
{
    using UnityEngine;
    using UnityEngine.UI;


    /// <summary>
    /// Android监听
    /// </summary>
    public interface IGDTproxy
    {
        void Init();
    }
}
