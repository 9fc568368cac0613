/*
 * Runs a one-shot console calculator. It prints a menu, reads one numeric choice, and then runs
 * one of four branches. Each branch reads a cost, a tax rate and/or a head count, computes a
 * total, split or tax amount, prints it highlighted, then waits for a key and exits. Every branch
 * ends in Environment.Exit(0), so control never falls through to a later test. Any other choice
 * reaches the final else and exits the same way.
 */
using System;

namespace ConsoleApplication1
{
    class Program
    {
        static void Main(string[] args)
        {
            System.Console.Title = "TaxRTip V3.1 Compile Date:(04-17-12 7:09PM CST)";
            Console.WriteLine("***TaxRTip 3***");
            Console.WriteLine("***(C) 2012 Alex Morgan***");
            Console.WriteLine("");
            Console.WriteLine("***This program is open source***");
            Console.WriteLine("***This program is free to use***");
            Console.WriteLine("");
            Console.WriteLine("Please choose one of the following");
            Console.WriteLine("");
            Console.WriteLine("*******************************************************************************");
            Console.WriteLine("1 to calculate a tax or tip");
            Console.WriteLine("2 to calcuate a bill split (only for total with tax or tip inc.");
            Console.WriteLine("3 to calcuate a tax or tip, plus a split");
            Console.WriteLine("4 for just the tax of an item, not added to it's cost");
            Console.WriteLine("Any other number to exit program");
            Console.WriteLine("*******************************************************************************");
            Console.WriteLine("");
            Console.WriteLine("Enter your selection now please: ");
            // Convert.ToInt32 throws FormatException on text that is not an integer, including an
            // empty line. Bad menu input therefore ends the program with an unhandled exception
            // instead of reaching the closing message.
            int input = Convert.ToInt32(Console.ReadLine());
            // These locals are shared by branches 1 to 3, while branch 4 declares its own copies.
            string inputcost;
            double cost;
            string inputtax;
            double tax;
            double sumtx;
            if (input == 1)
            {
                Console.WriteLine("");
                Console.Write("Please Enter Cost (ex: 1.25 for $1.25): ");
                inputcost = Console.ReadLine();
                cost = Convert.ToDouble(inputcost);
                Console.Write("Please Enter Tax (ex: 0.05 for 5% or 0.055 for 5.5%): ");
                inputtax = Console.ReadLine();
                tax = Convert.ToDouble(inputtax);
                // The tax is a fraction, not a percent. For example, cost 20 and tax 0.05 give 20
                // * 0.05 + 20 = 21.
                sumtx = (cost * tax) + cost;
                Console.WriteLine("The total cost with tax is:");
                // The inverted colors highlight only the result line, and ResetColor afterwards
                // restores the console defaults for the remaining text.
                Console.BackgroundColor = ConsoleColor.White;
                Console.ForegroundColor = ConsoleColor.Black;
                // The double is concatenated with default formatting and is not rounded to cents,
                // so a value such as 10 / 3 prints many decimal places.
                Console.WriteLine("$" + sumtx + " USD");
                Console.ResetColor();
                Console.WriteLine("Thanks for using TaxRTip 3.1!");
                Console.WriteLine("Please hit any key to close!");
                Console.ReadKey();
                // Exiting here stops control from reaching the later checks. Without it, the else
                // attached to choice 4 would also print the closing message.
                Environment.Exit(0);
            }
            if (input == 2)
            {
                Console.WriteLine("");
                Console.Write("Please Enter Cost (ex: 1.25 for $1.25): ");
                inputcost = Console.ReadLine();
                cost = Convert.ToDouble(inputcost);
                Console.Write("Please Enter number of people: ");
                string peopleinput;
                double people;
                double result;
                peopleinput = Console.ReadLine();
                people = Convert.ToDouble(peopleinput);
                // This is double division, so zero people yields infinity, or NaN when the cost is
                // also zero, rather than an exception. For example, 21 / 3 gives 7 per person.
                result = cost / people;
                Console.WriteLine("The total split is:");
                Console.BackgroundColor = ConsoleColor.White;
                Console.ForegroundColor = ConsoleColor.Black;
                Console.WriteLine("$" + result + " per person");
                Console.ResetColor();
                Console.WriteLine("Thanks for using TaxRTip 3.1!");
                Console.WriteLine("Please hit any key to close!");
                Console.ReadKey();
                Environment.Exit(0);
            }
            if (input == 3)
            {
                Console.WriteLine("");
                Console.Write("Please Enter Cost (ex: 1.25 for $1.25): ");
                inputcost = Console.ReadLine();
                cost = Convert.ToDouble(inputcost);
                Console.Write("Please Enter Tax (ex: 0.05 for 5% or 0.055 for 5.5%): ");
                inputtax = Console.ReadLine();
                tax = Convert.ToDouble(inputtax);
                // The split below uses the taxed total, not the raw cost.
                sumtx = (cost * tax) + cost;
                Console.Write("Please Enter number of people: ");
                string peopleinput;
                double people;
                double result;
                peopleinput = Console.ReadLine();
                people = Convert.ToDouble(peopleinput);
                // For example, cost 20, tax 0.05 and 2 people give 21 / 2 = 10.5 per person.
                result = sumtx / people;
                Console.WriteLine("The total split is:");
                Console.BackgroundColor = ConsoleColor.White;
                Console.ForegroundColor = ConsoleColor.Black;
                Console.WriteLine("$" + result + " per person");
                Console.ResetColor();
                Console.WriteLine("Thanks for using TaxRTip 3.1!");
                Console.WriteLine("Please hit any key to close!");
                Console.ReadKey();
                Environment.Exit(0);
            }
            if (input == 4)
            {
                string inputitemcost;
                double itemcost;
                string inputitemtax;
                double itemtax;
                double result;
                Console.WriteLine("");
                Console.Write("Please Enter Cost (ex: 1.25 for $1.25): ");
                inputitemcost = Console.ReadLine();
                itemcost = Convert.ToDouble(inputitemcost);
                Console.Write("Please Enter Tax (ex: 0.05 for 5% or 0.055 for 5.5%): ");
                inputitemtax = Console.ReadLine();
                itemtax = Convert.ToDouble(inputitemtax);
                // Only the tax amount is shown, without the cost. For example, 20 * 0.05 gives 1.
                result = itemcost * itemtax;
                Console.WriteLine("The tax is:");
                Console.BackgroundColor = ConsoleColor.White;
                Console.ForegroundColor = ConsoleColor.Black;
                Console.WriteLine("$" + result + " USD");
                Console.ResetColor();
                Console.WriteLine("Thanks for using TaxRTip 3.1!");
                Console.WriteLine("Please hit any key to close!");
                Console.ReadKey();
                Environment.Exit(0);
            }
            else
                Console.WriteLine("You have chosen to end the program! Program closing...");
            // This is reached only for choices other than 1 to 4, because those branches exit
            // first. The key read keeps the closing message visible before the process ends.
            Console.ReadKey();
            Environment.Exit(0);
        }
    }
}
