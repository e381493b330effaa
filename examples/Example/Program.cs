// Calls Module1 as the rest of the program would, with memory from its heap.
using System;

// Builds a 3x3 matrix and a vector, prints the matrix's determinant and its product with the
// vector, then copies a run of two point vectors into new storage, prints the copies and destroys
// both runs. Addresses are stored in int words, so every block comes from Module1.@new.
unsafe
{
    var entries = (float*)Module1.@new(36);
    float[] values = { 2F, 0F, 1F, 1F, 3F, 0F, 0F, 1F, 4F };
    for (int i = 0; i < 9; i++) {
        entries[i] = values[i];
    }
    // The nine floats are row-major: rows (2, 0, 1), (1, 3, 0) and (0, 1, 4). The determinant is
    // then 2·12 - 0 + 1·1 = 25.
    var m = Module1.Matx33f((cv.Matx33f*)Module1.@new(36), entries);
    var v = Module1.Vec3f((cv.Vec3f*)Module1.@new(12), 1F, 2F, 3F);
    Console.WriteLine("det = " + Module1.bty(null, m));
    // The product is (2+0+3, 1+6+0, 0+2+12) = (5, 7, 14).
    var d = (float*)Module1.Vec3f((cv.Vec3f*)Module1.@new(12), m, v, default);
    Console.WriteLine($"m * (1, 2, 3) = ({d[0]}, {d[1]}, {d[2]})");

    // A run of two vectors of points: (1, 2) (3, 4), and (5, 6).
    var run = (int*)Module1.@new(24);
    int[][] vectors = { new[] { 1, 2, 3, 4 }, new[] { 5, 6 } };
    for (int k = 0; k < 2; k++) {
        var points = (int*)Module1.@new((uint)(4 * vectors[k].Length));
        for (int i = 0; i < vectors[k].Length; i++) {
            points[i] = vectors[k][i];
        }
        // A vector is three words: its first element, the end of its elements and the end of its
        // storage. The last two are equal here because the storage is exactly full.
        run[3 * k] = (int)points;
        run[3 * k + 1] = run[3 * k + 2] = (int)(points + vectors[k].Length);
    }
    var copy = (int*)Module1.@new(24);
    Module1._Uninitialized_copy((std.PointVector*)run, (std.PointVector*)(run + 6), (std.PointVector*)copy, null);
    for (int k = 0; k < 2; k++) {
        Console.Write("copy of vector " + k + ":");
        for (var p = (int*)copy[3 * k]; p != (int*)copy[3 * k + 1]; p += 2) {
            Console.Write($" ({p[0]}, {p[1]})");
        }
        Console.WriteLine();
    }
    // Both runs must be destroyed, because each copied vector owns storage of its own.
    Module1._Destroy_range((std.PointVector*)run, (std.PointVector*)(run + 6), null, default);
    Module1._Destroy_range((std.PointVector*)copy, (std.PointVector*)(copy + 6), null, default);
}
