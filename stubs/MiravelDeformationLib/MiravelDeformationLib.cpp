// Stands in for MiravelDeformationLib.dll, the native ellipse fit that MathStuff/DeformationLibExternals.cs
// calls: points are collected one by one, then an ellipse is fitted to them by direct least squares
// (Fitzgibbon/Pilu/Fisher, in the numerically stable form of Halir/Flusser). Theta is returned in degrees.
#include <cmath>
#include <vector>

#if defined(_WIN32)
#define DEFLIB_API extern "C" __declspec(dllexport)
#else
#define DEFLIB_API extern "C" __attribute__((visibility("default")))
#endif

namespace
{
    std::vector<double> g_X, g_Y;
    const int NUM_POINTS_REQUIRED = 5;   // five points fix a conic
    const size_t MAX_POINTS = 100000;

    bool Invert3(const double m[3][3], double r[3][3])
    {
        double det = m[0][0] * (m[1][1] * m[2][2] - m[1][2] * m[2][1]) - m[0][1] * (m[1][0] * m[2][2] - m[1][2] * m[2][0])
                   + m[0][2] * (m[1][0] * m[2][1] - m[1][1] * m[2][0]);
        if (!std::isfinite(det) || std::fabs(det) < 1e-12) return false;
        for (int i = 0; i < 3; i++)
            for (int j = 0; j < 3; j++)
            {
                int a = (j + 1) % 3, b = (j + 2) % 3, c = (i + 1) % 3, d = (i + 2) % 3;
                r[i][j] = (m[a][c] * m[b][d] - m[a][d] * m[b][c]) / det;
            }
        return true;
    }

    // real roots of x^3 + a x^2 + b x + c = 0
    int SolveCubic(double a, double b, double c, double roots[3])
    {
        double q = (a * a - 3 * b) / 9, r = (2 * a * a * a - 9 * a * b + 27 * c) / 54;
        if (r * r < q * q * q)
        {
            double t = std::acos(std::fmax(-1.0, std::fmin(1.0, r / std::sqrt(q * q * q)))), s = -2 * std::sqrt(q);
            roots[0] = s * std::cos(t / 3) - a / 3;
            roots[1] = s * std::cos((t + 2 * M_PI) / 3) - a / 3;
            roots[2] = s * std::cos((t - 2 * M_PI) / 3) - a / 3;
            return 3;
        }
        double A = -std::cbrt(r + (r >= 0 ? 1 : -1) * std::sqrt(r * r - q * q * q)), B = (A == 0) ? 0 : q / A;
        roots[0] = A + B - a / 3;
        return 1;
    }

    // eigenvector of m for eigenvalue l: the largest cross product of two rows of (m - l I)
    void EigenVector(const double m[3][3], double l, double v[3])
    {
        double n[3][3];
        for (int i = 0; i < 3; i++)
            for (int j = 0; j < 3; j++) n[i][j] = m[i][j] - (i == j ? l : 0);
        double best = -1;
        for (int p = 0; p < 3; p++)
        {
            const double *r1 = n[p], *r2 = n[(p + 1) % 3];
            double c[3] = { r1[1] * r2[2] - r1[2] * r2[1], r1[2] * r2[0] - r1[0] * r2[2], r1[0] * r2[1] - r1[1] * r2[0] };
            double len = std::sqrt(c[0] * c[0] + c[1] * c[1] + c[2] * c[2]);
            if (len > best) { best = len; for (int k = 0; k < 3; k++) v[k] = len > 0 ? c[k] / len : 0; }
        }
    }
}

DEFLIB_API void DEFLIB_GetFullVersion(int* major, int* minor, int* patch, int* build)
{
    *major = 1; *minor = 0; *patch = 0; *build = 0;
}

// returns the number of stored points, or a negative value if the point is rejected
DEFLIB_API int DEFLIB_AddPointXY(double x, double y)
{
    if (!std::isfinite(x) || !std::isfinite(y) || g_X.size() >= MAX_POINTS) return -1;
    g_X.push_back(x);
    g_Y.push_back(y);
    return (int)g_X.size();
}

DEFLIB_API void DEFLIB_Reset()
{
    g_X.clear();
    g_Y.clear();
}

DEFLIB_API int DEFLIB_GetNumPointsRequired()
{
    return NUM_POINTS_REQUIRED;
}

// 0 on success; -1 too few points, -2 degenerate points, -3 no ellipse fits the points
DEFLIB_API int DEFLIB_Compute(double* cx, double* cy, double* rx, double* ry, double* theta)
{
    size_t n = g_X.size();
    if (n < (size_t)NUM_POINTS_REQUIRED) return -1;

    // centre and scale the points for a well conditioned system
    double mx = 0, my = 0, s = 0;
    for (size_t i = 0; i < n; i++) { mx += g_X[i]; my += g_Y[i]; }
    mx /= n; my /= n;
    for (size_t i = 0; i < n; i++) s += (g_X[i] - mx) * (g_X[i] - mx) + (g_Y[i] - my) * (g_Y[i] - my);
    s = std::sqrt(s / n);
    if (!(s > 0)) return -2;

    // scatter blocks: D1 = [x^2 xy y^2], D2 = [x y 1]
    double S1[3][3] = {}, S2[3][3] = {}, S3[3][3] = {};
    for (size_t i = 0; i < n; i++)
    {
        double x = (g_X[i] - mx) / s, y = (g_Y[i] - my) / s;
        double d1[3] = { x * x, x * y, y * y }, d2[3] = { x, y, 1 };
        for (int r = 0; r < 3; r++)
            for (int c = 0; c < 3; c++)
            {
                S1[r][c] += d1[r] * d1[c];
                S2[r][c] += d1[r] * d2[c];
                S3[r][c] += d2[r] * d2[c];
            }
    }
    double S3i[3][3], T[3][3], M[3][3];
    if (!Invert3(S3, S3i)) return -2;
    for (int r = 0; r < 3; r++)            // T = -S3^-1 S2^T
        for (int c = 0; c < 3; c++)
        {
            T[r][c] = 0;
            for (int k = 0; k < 3; k++) T[r][c] -= S3i[r][k] * S2[c][k];
        }
    double R[3][3];                         // reduced scatter S1 + S2 T
    for (int r = 0; r < 3; r++)
        for (int c = 0; c < 3; c++)
        {
            R[r][c] = S1[r][c];
            for (int k = 0; k < 3; k++) R[r][c] += S2[r][k] * T[k][c];
        }
    for (int c = 0; c < 3; c++)             // M = C1^-1 R with C1 the constraint 4ac - b^2
    {
        M[0][c] = R[2][c] / 2;
        M[1][c] = -R[1][c];
        M[2][c] = R[0][c] / 2;
    }

    double tr = M[0][0] + M[1][1] + M[2][2];
    double c2 = M[0][0] * M[1][1] - M[0][1] * M[1][0] + M[0][0] * M[2][2] - M[0][2] * M[2][0] + M[1][1] * M[2][2] - M[1][2] * M[2][1];
    double det = M[0][0] * (M[1][1] * M[2][2] - M[1][2] * M[2][1]) - M[0][1] * (M[1][0] * M[2][2] - M[1][2] * M[2][0])
               + M[0][2] * (M[1][0] * M[2][1] - M[1][1] * M[2][0]);
    double l[3], a1[3] = {}, bestCond = 0;
    int nl = SolveCubic(-tr, c2, -det, l);
    for (int i = 0; i < nl; i++)
    {
        double v[3];
        EigenVector(M, l[i], v);
        double cond = 4 * v[0] * v[2] - v[1] * v[1];
        if (cond > bestCond) { bestCond = cond; for (int k = 0; k < 3; k++) a1[k] = v[k]; }
    }
    if (!(bestCond > 0)) return -3;

    // conic A x^2 + B xy + C y^2 + D x + E y + F = 0, converted to centre, semi-axes and angle
    double A = a1[0], B = a1[1], C = a1[2], D = 0, E = 0, F = 0;
    for (int k = 0; k < 3; k++) { D += T[0][k] * a1[k]; E += T[1][k] * a1[k]; F += T[2][k] * a1[k]; }
    double den = B * B - 4 * A * C;
    double x0 = (2 * C * D - B * E) / den, y0 = (2 * A * E - B * D) / den;
    double num = 2 * (A * E * E + C * D * D - B * D * E + den * F);
    double q = std::sqrt((A - C) * (A - C) + B * B);
    double p1 = num * (A + C + q), p2 = num * (A + C - q);
    if (!(p1 > 0) || !(p2 > 0)) return -3;
    double ax1 = -std::sqrt(p1) / den, ax2 = -std::sqrt(p2) / den;
    double th = (B != 0) ? std::atan((C - A - q) / B) : (A < C ? 0 : M_PI / 2);

    *cx = mx + s * x0;
    *cy = my + s * y0;
    *rx = s * ax1;
    *ry = s * ax2;
    *theta = th * 180.0 / M_PI;
    return (std::isfinite(*cx) && std::isfinite(*cy) && std::isfinite(*rx) && std::isfinite(*ry)) ? 0 : -3;
}
