/*
 * Parses each command-line argument as an integer and prints it beside a static method's result.
 */
using System;
using OFPHANCAGLMHOFIHONKCFGEKFOLEGPBCBDHB;

foreach (string arg in args)
{
  // int.Parse throws on non-numeric or out-of-range text, stopping the remaining arguments.
  int c = int.Parse(arg);
  Console.WriteLine(c + ": " + ACAGKODPNDMKBMAAHOGHNMCHKFKAFDFKHBOL.HBJFKINCBHHMHFBCEHNPDEHGNIIMOFGLNGBK(c));
}
