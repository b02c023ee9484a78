/*
 * Four distinct Int32 codes, 1 to 4; as const values they are copied into every compiled caller,
 * so changing one needs callers rebuilt.
 */
using System;

namespace DalvoLor.Utils
{
    public static class TipoRepaint
    {
        public const Int32 TIPO_TOOLBAR = 1;
        
        public const Int32 TIPO_PESQUISAR = 2;

        public const Int32 TIPO_RESULTADO_PESQUISA = 3;

        public const Int32 TIPO_LINHA_PESQUISAR = 4;
    }
}
