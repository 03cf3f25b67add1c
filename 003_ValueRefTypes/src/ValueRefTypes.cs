/*
 * Contrasts copy semantics: assigning an int or a struct copies the value, so changing the copy
 * leaves the original at 5, while assigning a class variable copies only the reference, so both
 * print 7.
 */
using System;


namespace ValueRefTypes
{
    class ReferenceClass
    {
        public int i;
    }

    struct ValueStruct
    {
        public int i;
    }

    class Program
    {
        static void Main(string[] args)
        {

            int num1 = 5;
            int num2 = num1;
            Console.WriteLine("i = {0}, j = {1}", num1.ToString(), num2.ToString());

            num2 = 7;
            Console.WriteLine("i = {0}, j = {1} \n\n", num1.ToString(), num2.ToString());


            ValueStruct val1;
            val1.i = 5;
            // Copies the whole struct, so val2 no longer tracks val1.
            ValueStruct val2 = val1;
            Console.WriteLine("s1.i = {0}, s2.i = {1}", val1.i.ToString(), val2.i.ToString());

            val2.i = 7;
            Console.WriteLine("s1.i = {0}, s2.i = {1} \n\n", val1.i.ToString(), val2.i.ToString());




            ReferenceClass rclass1 = new ReferenceClass();
            rclass1.i = 5;

            // Shares one object, so setting rclass2.i also sets rclass1.i.
            ReferenceClass rclass2 = rclass1;
            Console.WriteLine("c1.i = {0}, c2.i = {1}", rclass1.i, rclass2.i);
            
            rclass2.i = 7;
            Console.WriteLine("c1.i = {0}, c2.i = {1} \n\n", rclass1.i, rclass2.i);


        }
    }
}
