/*
 * Reads one arithmetic expression from the console, evaluates it with DataTable.Compute and prints
 * either the result or an error message. A banner and a prompt are printed first, and any
 * exception from reading or evaluating falls to the catch block.
 */
using System;
using System.Data;

namespace konzolova_kalkulacka_20._8._2019
{
    class Program
    {
        static void Main(string[] args)
        {
            // Starts empty so the catch can still print it, as empty text, when reading fails
            // before assignment.
            string vstup = "";
            string vystup = "";


            Console.WriteLine("|------------------------------------------------------------------------|");
            Console.WriteLine("|Kalkulačka pro příkazový řádek V1,Autor Jan Novak                       |");
            Console.WriteLine("|e-mail:user@mail.example,web:home.example,mirror.example                |");
            Console.WriteLine("|------------------------------------------------------------------------|");
            Console.WriteLine("");
            Console.WriteLine("|------------------------------------------------------------------------|");
            Console.WriteLine("|Vitejte v programu kalkulačka pro příkazový řádek v1                    |");
            Console.WriteLine("|Vytvořeno v jazyku C#,ve Visual Studio 20.8.2019.                       |");
            Console.WriteLine("|------------------------------------------------------------------------|");
            Console.WriteLine("");
            Console.WriteLine("");
            Console.WriteLine("Zadejte matematickou operaci např.(5+5)*2:");
            try
            {
                // ReadLine returns null at end of input. The null's ToString then throws inside the
                // try and the catch prints the invalid-operation message.
                vstup = Console.ReadLine().ToString();

                // Compute parses the text with DataColumn expression syntax, and a null filter
                // applies no row filter; "(5+5)*2" yields 20.
                vystup = new DataTable().Compute(vstup, null).ToString();

                Console.WriteLine("Vysledek operace " + vstup + " je " + vystup + ".");
            }
            catch
            {
                // The bare catch takes every exception, so syntax and evaluation errors show the
                // same message.
                Console.WriteLine("Operace " + vstup + " neni platná operace!, pro opakování spuste znovu program.");
            }
            Console.WriteLine("");
            // Waits for a key so the output stays visible before exit.
            Console.ReadKey();
        }
    }
}
