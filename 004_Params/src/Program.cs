using System;
namespace Params {
    class Program {
        static void Main(string[] args) {
            int i, j, k;
            // The following line of code creates a new instance of the class "MyClass" using the operator "new".
            MyClass cl = new MyClass(5, 7);
            i = 10;
            j = 15;
            k = 0;
            Console.WriteLine("Original values:");
            Console.WriteLine("i = {0}, j = {1}, k = {2}", i, j, k);
            // The following line of code assigns the value of "i" plus 2 to the integer "k". Because of this line, the value of "k" is 12 and "i" stays 10.
            k = cl.ValueMethod(i); // Call by value
            Console.WriteLine("\nValue Parameters:");
            Console.WriteLine("i = {0}, k = {1}", i, k);
            // The following line of code assigns the value of the integer "i" to the integer "k" and the value of "cl.a"(=5) to "i". Because of this line, the value of "i" becomes 5 and the value of "k" becomes 10.
            k = cl.ReferenceMethod(ref i); // Call by reference
            Console.WriteLine("\nReference Parameters:");
            Console.WriteLine("i = {0}, k = {1}", i, k);
            // The following line of code assigns the value of the the sum of "cl.a"(=5) and "cl.b"(=7) to "i" and returns it. Because of this line, the values of "i" and "k" both become 12.
            k = cl.OutputMethod(out i); // Call by output
            Console.WriteLine("\nOutput Parameters:");
            Console.WriteLine("i = {0}, k = {1}", i, k);
            Console.WriteLine("\nOriginal values of class cl:");
            cl.Print();
            Console.WriteLine("\nParameter Array:");
            // The following code printof changed value will be useful to understand how object "cl" is altered by calling "cl. ParamMethod (params int[] param)".
            cl.ParamMethod(i, j);
            cl.Print();
            Console.WriteLine("\nMyClass.NewClass by value:");
            // The following code printof changed value will be useful to understand how object "cl" is altered by calling "MyClass.NewClass (MyClass target)".
            cl.Print();
            // Prints a = 13, b = 15, since a is bumped from 12 on the same object and the
            // replacement never reaches cl.
            MyClass.NewClass(cl);
            cl.Print();
            Console.WriteLine("\nMyClass.NewClass by reference:");
            // The following code printof changed value will be useful to understand how object "cl" is altered by calling "MyClass.NewClass (ref MyClass target)".
            cl.Print();
            // The old object's a becomes 14, but cl is then rebound, so the print shows a = 1, b =
            // 4.
            MyClass.NewClass(ref cl);
            cl.Print();
        }
    }
}
