/*
 * Prints numbers 0 to 10 with their squares and cubes, then waits for a key.
 */
using System;

namespace ForLoop {

internal class ForLoop {
  private static void Main() {
    for (int cuadrado = 0; cuadrado < 11; cuadrado++) {
      // Columns right-align in five-character fields, tab-separated.
      Console.WriteLine("{0,5}\t{1,5}\t{2,5}", cuadrado, Math.Pow(cuadrado,
          2), Math.Pow(cuadrado, 3));
    }

    Console.ReadKey();
  }
}  // class ForLoop
}  // namespace ForLoop
