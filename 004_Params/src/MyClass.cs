/*
 * Shows C# argument passing on an object holding two integers: by value, ref, out, params array,
 * and an object reference passed plainly or by ref. The two NewClass overloads differ only in
 * whether reassigning the parameter reaches the caller.
 */
using System;
namespace Params {
    class MyClass {
        public int a;
        public int b;
        public MyClass(int a, int b) {
            this.a = a;
            this.b = b;
        }
        public int ValueMethod(int param) {
            param = param + 2;
            return param;
        }
        public int ReferenceMethod(ref int param) {
            int tmp = param;
            param = a;
            return tmp;
        }
        public int OutputMethod(out int param) {
            param = a + b;
            return param;
        }
        public void ParamMethod(params int[] param) {
            // Fewer than two arguments throws IndexOutOfRangeException; extra values are ignored.
            a = param[0];
            b = param[1];
        }
        public void Print() {
            Console.WriteLine("a = {0}, b = {1}", a, b);
        }
        public static void NewClass(MyClass target) {
            MyClass tmp = new MyClass(1, 2);
            target.a++;
            // Only the local reference changes, so the caller's object keeps its incremented a and
            // unchanged b.
            target = tmp;
            target.b = target.b + 2;
        }
        public static void NewClass(ref MyClass target) {
            MyClass tmp = new MyClass(1, 2);
            target.a++;
            // The caller's variable now points at the new object, which ends with a = 1, b = 4.
            target = tmp;
            target.b = target.b + 2;
        }
    }
}
