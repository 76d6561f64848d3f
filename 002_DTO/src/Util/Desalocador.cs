/*
 * Disposes every element of a list of IDisposable items, then empties that same list object.
 */
using System;
using System.Collections.Generic;

namespace DTO.Util
{
    public static class Desalocador
    {
        public static void DesalocarLista<T>( List<T> Registros )
          where T : IDisposable
        {
            // A null list is ignored; a null element inside the list throws when its Dispose is
            // called.
            if ( Registros != null )
            {
                foreach ( var registro in Registros )
                    registro.Dispose();
                Registros.Clear();
                Registros = null;
            }
        }
    }
}
