using System;

namespace BoxUnbox {
    class Program {
        static void Main(string [] args) {
            int i = 5; // int variable initialized with value 5.
            object o = i; // Step 1 - Box the int variable. 
            Console.WriteLine("i = {0}", i.ToString());
            Console.WriteLine("o = {0} \n", o.ToString());

            // Assigning 7 boxes a new int and rebinds o; the earlier box holding 5 is not
            // modified, so i stays 5.
            o = 7; // Change 'contents' of the object.
            Console.WriteLine("i = {0}", i.ToString());
            Console.WriteLine("o = {0} \n", o.ToString());

            i = 9; // Change 'contents' of the int variable i.
            Console.WriteLine("i = {0}", i.ToString());
            Console.WriteLine("o = {0} \n\n", o.ToString());

            object obj;

            if (o is object) Console.WriteLine("o is object");
            if (o is int) Console.WriteLine("o is int");
            // i is boxed for the test, so "i is object" is always true for a value type.
            if (i is object) Console.WriteLine("i is object");
            if (i is int) Console.WriteLine("i is int");
            Console.WriteLine();

            obj = new object();
            if (obj is object) Console.WriteLine("obj is object");
            // A plain object instance holds no int, so this test fails and prints nothing.
            if (obj is int) Console.WriteLine("obj is int"); 
            Console.WriteLine("\n");

            // The cast must name exactly the boxed type; unboxing this int box as long or short
            // throws InvalidCastException at run time. j gets a copy, 7.
            int j = (int) o; // Step 2 – Unbox o.
            Console.WriteLine("i = {0}", i.ToString());
            Console.WriteLine("o = {0}", o.ToString());
            Console.WriteLine("j = {0} \n", j.ToString());

            o = 1; // Change 'contents' of the object becomes 1. i = 9, j = 7.
            Console.WriteLine("i = {0}", i.ToString());
            Console.WriteLine("o = {0}", o.ToString());
            Console.WriteLine("j = {0} \n", j.ToString());

            j = 20; // Change 'contents' of the int variable j, i = 9, o = 1.
            Console.WriteLine("i = {0}", i.ToString());
            Console.WriteLine("o = {0}", o.ToString());
            Console.WriteLine("j = {0} \n\n", j.ToString());
        }
    }
}
