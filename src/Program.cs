/*
 * Builds a list of 100 to 1000 random integers in 1..1000 and prints each one, then reads a menu
 * code and prints their average (1) or maximum (2), or an error for any other code, before waiting
 * for one more line.
 */
using System;
using System.Collections.Generic;

namespace orai6
{
    class Program
    {
        static void Main(string[] args)
        {
            Random rng = new Random();
            // Upper bounds of Next are exclusive, so the size is 100 to 1000; since it is never
            // zero, lista[0] and the division below are always valid.
            int meret = rng.Next(100, 1001);
            
            var lista = new List<int>();

            for (int i = 0; i < meret; i++)
            {
                lista.Add(rng.Next(1, 1001));
            }
            foreach (int i in lista)
            {
                Console.WriteLine(i);
            }

            Console.WriteLine("Milyen műveletet szeretne elvégezni? 1.átlag 2.legnagyobb elem. Üsse le a megfelelő számot!");
            int kod;
            // Non-numeric or missing input leaves kod at 0, which reaches the invalid-code branch.
            int.TryParse(Console.ReadLine(), out kod);
            double atlag;
            int osszeg = 0;
            if (kod == 1)
            {
                for (int i = 0; i < meret; i++)
                {
                    osszeg += lista[i];
                }

                // Casting before dividing keeps the fraction: a sum of 505 over 100 items gives
                // 5.05, not 5.
                atlag = (double)osszeg / meret;
                Console.WriteLine(atlag);
            }
            else if (kod == 2)
            {
                int legnagyobb = lista[0];
                for (int i = 1; i < meret; i++)
                {
                    if (legnagyobb < lista[i])
                    {
                        legnagyobb = lista[i];
                    }
                }

                Console.WriteLine(legnagyobb);
            }
            else
            {
                Console.WriteLine("hibás kód");
            }
            Console.ReadLine();
        }
    }
}
