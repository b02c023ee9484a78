using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// Controles ActiveX: a biblioteca de tipos do assembly leva este Guid
[assembly: ComVisible(true)]
[assembly: Guid("5b0d6f3e-2a8c-4c1e-9f47-6d3a1e8b9c20")]
[assembly: InternalsVisibleTo("DalvoLor.Tests")]
