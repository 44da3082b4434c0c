// Stand-in (COM on Mono): the base class of every stand-in object that the project's code
// releases with Marshal.ReleaseComObject. It is a [ComImport] class with a plain managed
// constructor, so a class that derives from it and registers an object-creation callback is a
// COM object to Mono (see ComServer.cs). Assembled with ilasm, so Mono prints no warning.
.assembly extern mscorlib { .publickeytoken = (B7 7A 5C 56 19 34 E0 89) .ver 4:0:0:0 }
.assembly ComBase { .ver 1:0:0:0 }
.module ComBase.dll
.class public auto ansi import beforefieldinit ComBase.ComObject extends [mscorlib]System.Object
{
  // [Guid("00000000-0000-0000-0000-000000000001")]
  .custom instance void [mscorlib]System.Runtime.InteropServices.GuidAttribute::.ctor(string) = ( 01 00 24 30 30 30 30 30 30 30 30 2D 30 30 30 30 2D 30 30 30 30 2D 30 30 30 30 2D 30 30 30 30 30 30 30 30 30 30 30 31 00 00 )
  .method public hidebysig specialname rtspecialname instance void .ctor() cil managed
  {
    ldarg.0
    call instance void [mscorlib]System.Object::.ctor()
    ret
  }
}
