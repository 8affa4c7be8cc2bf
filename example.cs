/*
 * Parses both arguments and prints the matching SortDirection value and TriggerType name.
 */
#:project src
using AntDesign;

Console.WriteLine(SortDirection.Parse(args[0]).Value);
Console.WriteLine(TriggerType.Create(Enum.Parse<Trigger>(args[1])).Name);
