/*
 * Fills three integer arrays (one-dimensional, a 4 by 6 rectangular matrix and a jagged pyramid)
 * and prints each twice, once with indexed for loops and once with foreach.
 */
using System;

namespace Arrays
{
    class Program
    {
        static void Main(string[] args)
        {
            #region Simple One-dimensional Array

            int[] array1d = new int[10];

            for (int i = 0; i < 10; i++)
                array1d[i] = i;

            Console.WriteLine("Numbers from 0 to 9 (foreach):");

            foreach (int pos in array1d)
                Console.Write("{0} ", pos);
            #endregion

            #region Two-dimensional Array
            int[,] matrix2d = new int[4, 6];

            Console.WriteLine("\n\nMatrix 4x6 (for):");
            int m;
            for (int i = 0; i < 4; i++)
            {
                for (m = 0; m < 6; m++)
                {
                    // Each value is i + m*4, so row 1 prints 1 5 9 13 17 21.
                    matrix2d[i, m] = i + m*4;
                    Console.Write("{0} ", matrix2d[i, m]);
                }
                Console.WriteLine();
            }

            Console.WriteLine("\nMatrix 4x6 (foreach):");
            // foreach walks a rectangular array in row-major order, giving the same 24 values as
            // above on one line.
            foreach (int item in matrix2d)
                Console.Write("{0} ", item);
            #endregion

            #region Jagged Array
            int[][] jaggedArray = new int[][]
                {
                    new int[] {1},
                    new int[] {2, 3},
                    new int[] {4, 5, 6}
                };

            Console.WriteLine("\n\nPyramid (for):");
            for (int i = 0; i < 3; i++)
            {
                // Row i holds i + 1 elements, matching the jagged rows of length 1, 2 and 3; a
                // larger bound would throw IndexOutOfRangeException.
                for (m = 0; m < i + 1; m++)
                    Console.Write("{0} ", jaggedArray[i][m]);

                Console.WriteLine();
            }

            Console.WriteLine("\nPyramid (foreach):");
            foreach (int[] item1 in jaggedArray)
            {
                foreach (int item2 in item1)
                    Console.Write("{0} ", item2);

                Console.WriteLine();
            }
            #endregion
        }
    }
}
