// The test project (tests/) reaches the program's internal classes: carrierInterface, paczka,
// odbierajacy, Properties.Settings.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("ReklamacjeBRALEFEN.Tests")]
