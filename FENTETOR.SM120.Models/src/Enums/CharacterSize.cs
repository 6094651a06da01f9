/*
 * Maps each size name to an explicit integer code.
 */
namespace FENTETOR.SM120.Models.Enums
{
    public enum CharacterSize
    {
        S1 = 0, S2 = 1, S3 = 2, S4 = 3, S5 = 4,
        M1 = 5, M2 = 6, M3 = 7, M4 = 8, M5 = 9,
        X1 = 80, X2 = 81, X3 = 82, X4 = 83, X5 = 84,
        B1 = 10, B2 = 11, B3 = 26, B4 = 27, B5 = 28, B6 = 29,
        J1 = 16, J2 = 17, J3 = 18, J4 = 19,
        /// <summary>
        /// G1 and G2 are 22 and 23 while G3 and G4 are 20 and 21, so value order differs from name
        /// order.
        /// </summary>
        G1 = 22, G2 = 23, G3 = 20, G4 = 21, G5 = 24, G6 = 25,
        T1 = 30, T2 = 31, T3 = 32, TX = 96,
        K1 = 33, K2 = 34, K3 = 35, K4 = 36, K5 = 37, K6 = 38
    }
}
