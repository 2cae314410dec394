using System;
using LanguagePack;

// Prints two labels through the typed properties, then each key given on the
// command line through lang.ResourceManager, as a caller holding a key would.
Console.WriteLine(lang.UserName);
Console.WriteLine(lang.Password);
foreach (var key in args)
{
    Console.WriteLine($"{key}: {lang.ResourceManager.GetString(key, lang.Culture)}");
}
