/*
 * Creates an instance, passes its id with 1 to two setters, and prints each returned value and
 * pow(3, 5).
 */
using System;

int id = Module1.CreateInstance();
Console.WriteLine("instance: " + id);
Console.WriteLine("SetOutputStringOn: " + Module1.SetOutputStringOn(id, 1));
Console.WriteLine("SetSelectedOutputFileOn: " + Module1.SetSelectedOutputFileOn(id, 1));
Console.WriteLine("pow(3, 5): " + Module1.pow(3d, 5));
