using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// Allgemeine Informationen über eine Assembly werden über die folgenden 
// Attribute gesteuert. Ändern Sie diese Attributwerte, um die Informationen zu ändern,
// die mit einer Assembly verknüpft sind.
[assembly: AssemblyTitle("CryptBox")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("Obrotia")]
[assembly: AssemblyProduct("CryptBox")]
[assembly: AssemblyCopyright("Copyright © Jane Doe 2011")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]	
// Durch Festlegen von ComVisible auf FALSE werden die Typen in dieser Assembly 
// für COM-Komponenten unsichtbar.  Wenn Sie auf einen Typ in dieser Assembly von 
// COM aus zugreifen müssen, legen Sie das ComVisible-Attribut für diesen Typ auf "True" fest.
[assembly: ComVisible(false)]
// Die folgende GUID bestimmt die ID der Typbibliothek, wenn dieses Projekt für COM verfügbar gemacht wird
[assembly: Guid("83088ec3-5fdb-44ec-bf36-8e28ea647e3e")]

// Versionsinformationen für eine Assembly bestehen aus folgenden vier Werten:
//
//      Haupt-/Nebenversion.Buildnummer.Revisionsnummer
//
[assembly: AssemblyVersion( "1.0.0.0")]
[assembly: AssemblyFileVersionAttribute("1.0.0.0")]
