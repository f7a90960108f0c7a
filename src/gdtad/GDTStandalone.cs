/*
 * An IGDTproxy that does nothing: the constructor ignores its class name and Init is empty.
 */
using UnityEngine;

namespace sdk.gdtad
{
    public class GDTStandalone : IGDTproxy {

        public GDTStandalone(string fullyQualifiedClass)
        {
          
        }

        public void Init()
        {
        }

    }
}
