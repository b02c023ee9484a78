/*
 * Draws a fixed vector emblem into a new transparent 32-bit bitmap of any requested size. Render
 * lays out every shape in a 1550x500 design space and maps it onto the bitmap with one scale
 * transform. It paints the background, white disc, disc outline, large star and its outline, small
 * star and its outline, then the text path, so each later shape covers the earlier ones. Shapes
 * come from SVG path strings turned into GraphicsPath objects by SvgPathHelper.Parse. Fills use
 * CreateGradientBrush, which pads each gradient so its end colors hold past its end points instead
 * of repeating.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DalvoLor
{
    /// <summary>
    /// Renderizador do símbolo dos botões do orquestrador.
    ///
    /// Coordenadas no sistema viewBox 1550x500, depois
    /// escaladas para o tamanho real do botão.
    /// </summary>
    internal static class OrchestratorButtonRenderer
    {
        private const float ViewBoxWidth = 1550f;
        private const float ViewBoxHeight = 500f;

        /// <summary>
        /// Renderiza o símbolo (fundo degradê, disco branco, estrelas e texto) no tamanho informado.
        /// </summary>
        public static System.Drawing.Image Render(int width, int height)
        {
            // Clamps each side to at least one pixel because Bitmap rejects zero or negative
            // sizes; a call with width 0 returns an image one pixel wide.
            int w = Math.Max(1, width);
            int h = Math.Max(1, height);

            // The bitmap is not disposed here; the caller owns the returned image and is
            // responsible for disposing it.
            Bitmap bmp = new Bitmap(w, h, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                // Clearing to transparent keeps the corners outside the rounded background
                // see-through.
                g.Clear(Color.Transparent);
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.PixelOffsetMode = PixelOffsetMode.HighQuality;

                // Mapeia o viewBox 1550x500 para o tamanho real do botão.
                float scaleX = w / ViewBoxWidth;
                // The two factors are independent, so a button whose aspect differs from 1550:500
                // stretches the emblem, while at 155x50 both are 0.1 and proportions hold. Pen
                // widths below are in design units too and shrink with the transform, so the
                // 7-unit disc outline becomes 0.7 pixels at that size.
                float scaleY = h / ViewBoxHeight;
                g.ScaleTransform(scaleX, scaleY);

                // Fundo: retângulo arredondado preenchido com gradiente laranja.
                using (var fundoPath = CreateRoundedRect(0f, 0f, ViewBoxWidth, ViewBoxHeight, 246.5f))
                using (var brush = CreateGradientBrush(
                    new PointF(710.799f, 342.799f),
                    new PointF(1532.86f, -340.557f),
                    new[]
                    {
                        new GradientStop(0f, System.Drawing.Color.FromArgb(255, 214, 64, 0)),
                        new GradientStop(1f, System.Drawing.Color.FromArgb(255, 169, 51, 0))
                    }))
                {
                    // A corner radius of 246.5 is just under half the 500 height, so each end is
                    // almost a semicircle joined by short straight sides.
                    g.FillPath(brush, fundoPath);
                }

                // Disco branco (cx=250 cy=250)
                using (var discoPath = SvgPathHelper.Parse("M250.619 437.12C353.704 437.12 437.238 353.354 437.238 250C437.238 146.647 353.704 62.8809 250.619 62.8809C147.534 62.8809 64 146.647 64 250C64 353.354 147.534 437.12 250.619 437.12Z"))
                using (var discoBrush = CreateGradientBrush(
                    new PointF(334.801f, 145.538f),
                    new PointF(122.327f, 390.982f),
                    new[]
                    {
                        new GradientStop(0f, Color.White),
                        new GradientStop(1f, Color.FromArgb(230, 255, 255, 255))
                    }))
                {
                    // The gradient runs from opaque white toward alpha 230 at the lower left,
                    // letting a little of the orange background show through that side of the
                    // disc.
                    g.FillPath(discoBrush, discoPath);
                }

                // Contorno circular do disco (glow: stroke semitransparente)
                using (var outlinePath = SvgPathHelper.Parse("M250.619 66.3809C351.762 66.3809 433.738 148.571 433.738 250C433.738 351.43 351.762 433.62 250.619 433.62C149.476 433.62 67.5 351.43 67.5 250C67.5002 148.571 149.476 66.381 250.619 66.3809Z"))
                using (var outlineBrush = CreateGradientBrush(
                    new PointF(365.735f, 91.2784f),
                    new PointF(138.05f, 399.603f),
                    new[]
                    {
                        new GradientStop(0f, Color.FromArgb(64, 255, 255, 255)),
                        new GradientStop(0.5f, Color.White),
                        new GradientStop(1f, Color.FromArgb(18, 255, 255, 255))
                    }))
                using (var outlinePen = new Pen(outlineBrush, 7f))
                {
                    // The pen takes its color from a gradient brush, so the stroke is brightest at
                    // the middle stop and fades to alpha 64 and 18 toward the two ends.
                    g.DrawPath(outlinePen, outlinePath);
                }

                // Estrela principal (cx=250 cy=250 raio ~120)
                using (var estrelaPrincipal = SvgPathHelper.Parse("M208.351 213.039C232.95 189.672 251.025 130 251.025 130C251.025 130 266.592 184.86 290.9 209.899C315.208 234.939 371 252.466 371 252.466C371 252.466 314.989 270.053 290.9 293.637C266.811 317.22 248.926 369 248.926 369C248.926 369 230.733 320.163 208.351 296.777C185.969 273.391 130 250.721 130 250.721C130 250.721 183.752 236.407 208.351 213.039Z"))
                using (var estrelaBrush = CreateGradientBrush(
                    new PointF(312.694f, 145.175f),
                    new PointF(218.857f, 297.088f),
                    new[]
                    {
                        new GradientStop(0f, Color.FromArgb(255, 227, 119, 10)),
                        new GradientStop(0.5f, Color.FromArgb(255, 221, 92, 5)),
                        new GradientStop(1f, Color.FromArgb(255, 169, 51, 0))
                    }))
                {
                    // Filled before its outline, so the stroke drawn next sits on top of the
                    // star's edge.
                    g.FillPath(estrelaBrush, estrelaPrincipal);
                }

                // Contorno da estrela principal (stroke 4 com gradient próprio)
                using (var estrelaGlow = SvgPathHelper.Parse("M250.975 136.639C251.264 137.54 251.584 138.529 251.938 139.594C253.789 145.161 256.51 152.846 259.997 161.321C266.942 178.201 277.029 198.481 289.465 211.292C301.906 224.108 322.241 234.877 339.257 242.401C347.801 246.18 355.579 249.17 361.221 251.216C362.5 251.68 363.67 252.095 364.714 252.46C363.663 252.824 362.485 253.237 361.197 253.699C355.541 255.727 347.745 258.678 339.19 262.371C322.156 269.724 301.83 280.137 289.501 292.207C277.186 304.264 266.568 323.384 259.07 339.311C255.306 347.305 252.3 354.557 250.235 359.81C249.718 361.126 249.259 362.318 248.862 363.364C248.486 362.432 248.058 361.385 247.58 360.236C245.514 355.266 242.525 348.394 238.831 340.785C231.47 325.622 221.215 307.325 209.796 295.394C198.35 283.434 178.488 271.791 161.693 263.198C153.258 258.883 145.529 255.303 139.908 252.802C138.448 252.152 137.129 251.575 135.978 251.076C136.994 250.769 138.135 250.42 139.384 250.027C144.84 248.31 152.374 245.775 160.684 242.504C177.232 235.99 197.131 226.456 209.729 214.489C222.355 202.495 233.155 181.388 240.753 163.54C244.571 154.57 247.615 146.337 249.704 140.348C250.177 138.991 250.601 137.749 250.975 136.639Z"))
                using (var glowBrush = CreateGradientBrush(
                    new PointF(360.045f, 91.5893f),
                    new PointF(137.295f, 374.739f),
                    new[]
                    {
                        new GradientStop(0f, Color.FromArgb(64, 255, 255, 255)),
                        new GradientStop(0.5f, Color.White),
                        new GradientStop(1f, Color.FromArgb(18, 255, 255, 255))
                    }))
                using (var glowPen = new Pen(glowBrush, 4f))
                {
                    // The outline is its own path instead of a stroke of estrelaPrincipal, so its
                    // shape is set independently of the fill.
                    g.DrawPath(glowPen, estrelaGlow);
                }

                // Estrela pequena laranja (cx=333 cy=174 raio ~30)
                using (var estrelaPequena = SvgPathHelper.Parse("M322.832 165.194C329.058 159.23 333.633 144 333.633 144C333.633 144 337.573 158.002 343.726 164.393C349.878 170.784 364 175.257 364 175.257C364 175.257 349.823 179.746 343.726 185.765C337.629 191.784 333.102 205 333.102 205C333.102 205 328.497 192.535 322.832 186.566C317.167 180.598 303 174.812 303 174.812C303 174.812 316.605 171.158 322.832 165.194Z"))
                using (var estrelaPequenaBrush = CreateGradientBrush(
                    new PointF(349.242f, 147.873f),
                    new PointF(325.203f, 186.467f),
                    new[]
                    {
                        new GradientStop(0f, Color.FromArgb(255, 227, 119, 10)),
                        new GradientStop(0.5f, Color.FromArgb(255, 221, 92, 5)),
                        new GradientStop(1f, Color.FromArgb(255, 169, 51, 0))
                    }))
                {
                    // Same three-stop colors as the large star, over a much shorter gradient axis
                    // matching the smaller shape.
                    g.FillPath(estrelaPequenaBrush, estrelaPequena);
                }

                // Contorno da estrela pequena
                using (var estrelaPequenaGlow = SvgPathHelper.Parse("M333.609 147.238C334.067 148.591 334.684 150.31 335.446 152.178C337.207 156.494 339.788 161.745 343.005 165.086C346.224 168.43 351.448 171.211 355.763 173.135C357.749 174.02 359.572 174.735 360.967 175.253C359.568 175.765 357.74 176.471 355.75 177.337C351.433 179.216 346.214 181.904 343.023 185.054C339.84 188.196 337.122 193.144 335.221 197.217C334.32 199.145 333.592 200.905 333.071 202.229C332.555 200.99 331.849 199.367 330.992 197.588C329.126 193.711 326.503 188.982 323.557 185.878C320.597 182.76 315.502 179.756 311.25 177.562C309.196 176.503 307.307 175.616 305.896 174.979C307.246 174.544 309.016 173.937 310.95 173.169C315.148 171.503 320.262 169.04 323.523 165.916C326.799 162.778 329.565 157.306 331.488 152.749C332.37 150.66 333.087 148.726 333.609 147.238Z"))
                using (var smallGlowBrush = CreateGradientBrush(
                    new PointF(361.227f, 134.196f),
                    new PointF(304.265f, 206.003f),
                    new[]
                    {
                        new GradientStop(0f, Color.FromArgb(64, 255, 255, 255)),
                        new GradientStop(0.5f, Color.White),
                        new GradientStop(1f, Color.FromArgb(18, 255, 255, 255))
                    }))
                using (var smallGlowPen = new Pen(smallGlowBrush, 2f))
                {
                    // A 2-unit pen, half the large star's outline width, keeps the stroke in
                    // proportion to the smaller star.
                    g.DrawPath(smallGlowPen, estrelaPequenaGlow);
                }

                // Texto (preenchido em branco sólido)
                using (var letraPath = SvgPathHelper.Parse("M479.438 320V180H526.638C570.838 180 598.438 208.2 598.438 249.8C598.438 291.4 570.838 320 526.638 320H479.438ZM526.638 300C556.838 300 574.838 281.4 574.838 249.8C574.838 218.2 557.038 200 526.638 200H502.438V300H526.638ZM664.324 302.8C682.524 302.8 694.524 288.6 694.524 268.8C694.524 249 682.524 234.8 664.324 234.8C646.124 234.8 634.324 249 634.324 268.8C634.324 288.6 646.124 302.8 664.324 302.8ZM664.324 321.2C633.124 321.2 612.124 300.2 612.124 268.8C612.124 237.6 633.124 216.4 664.324 216.4C695.524 216.4 716.524 237.6 716.524 268.8C716.524 300.2 695.524 321.2 664.324 321.2ZM734.493 320V217.6H753.493L755.693 230.8C761.293 223.2 770.493 216.4 785.493 216.4C799.093 216.4 811.093 221.8 817.293 235C823.893 223.8 835.493 216.4 852.293 216.4C873.493 216.4 890.893 228.2 890.893 259V320H869.093V260.2C869.093 244 861.693 235 847.693 235C832.893 235 823.493 245.6 823.493 262.6V320H801.893V260.2C801.893 244 794.293 235 780.293 235C765.493 235 756.293 246.4 756.293 263.2V320H734.493ZM912.227 217.6H934.027V320H912.227V217.6ZM915.027 206.2L930.827 178.4H957.427L932.227 206.2H915.027ZM956.368 320V217.6H975.368L977.768 231C984.168 223 993.968 216.4 1010.37 216.4C1033.17 216.4 1051.57 228.8 1051.57 263V320H1029.97V264.6C1029.97 245.2 1021.57 235 1005.57 235C987.368 235 978.168 246.4 978.168 266V320H956.368ZM1072.97 217.6H1094.77V320H1072.97V217.6ZM1083.97 202C1076.97 202 1071.77 197 1071.77 189.8C1071.77 182.8 1076.97 177.8 1083.97 177.8C1090.97 177.8 1096.17 182.8 1096.17 189.8C1096.17 197 1090.97 202 1083.97 202ZM1164.91 302.8C1183.11 302.8 1195.11 288.6 1195.11 268.8C1195.11 249 1183.11 234.8 1164.91 234.8C1146.71 234.8 1134.91 249 1134.91 268.8C1134.91 288.6 1146.71 302.8 1164.91 302.8ZM1164.91 321.2C1133.71 321.2 1112.71 300.2 1112.71 268.8C1112.71 237.6 1133.71 216.4 1164.91 216.4C1196.11 216.4 1217.11 237.6 1217.11 268.8C1217.11 300.2 1196.11 321.2 1164.91 321.2ZM1287.25 320V180H1310.25V320H1287.25ZM1324.31 320L1376.71 180H1404.31L1456.51 320H1431.71L1418.71 285.4H1361.31L1348.31 320H1324.31ZM1367.71 265.8H1412.31L1389.91 204.8L1367.71 265.8Z"))
                using (var letraBrush = new SolidBrush(Color.White))
                {
                    // Winding uses the nonzero rule, so overlapping subpaths fill together and an
                    // inner contour stays empty only when it runs opposite to the contour around
                    // it.
                    letraPath.FillMode = FillMode.Winding;
                    g.FillPath(letraBrush, letraPath);
                }
            }

            // Returned after the using block, so the Graphics is released before the caller uses
            // the bitmap.
            return bmp;
        }

        /// <summary>
        /// Builds a closed rounded rectangle from four quarter arcs. GraphicsPath joins each arc to
        /// the previous one with a straight segment, and those segments form the straight sides.
        /// </summary>
        private static GraphicsPath CreateRoundedRect(float x, float y, float width, float height, float radius)
        {
            var path = new GraphicsPath();
            // The radius is clamped to half the shorter side so opposite arcs can't overlap: for
            // 1550x500 a radius of 246.5 stays 246.5, while 300 would become 250 and round the
            // ends fully.
            float d = Math.Min(radius, Math.Min(width, height) / 2f);
            float right = x + width;
            float bottom = y + height;
            // Arcs go clockwise, each sweeping 90 degrees: top-left starting at 180, top-right at
            // 270, bottom-right at 0 and bottom-left at 90.
            path.AddArc(x, y, d * 2, d * 2, 180, 90);
            path.AddArc(right - d * 2, y, d * 2, d * 2, 270, 90);
            path.AddArc(right - d * 2, bottom - d * 2, d * 2, d * 2, 0, 90);
            path.AddArc(x, bottom - d * 2, d * 2, d * 2, 90, 90);
            // Closing adds the left side, from the end of the last arc back to the start of the
            // first.
            path.CloseFigure();
            return path;
        }

        /// <summary>
        /// Cria um gradiente linear de p0 a p1 com as paradas informadas,
        /// estendendo a primeira e a última cor além dos extremos.
        /// </summary>
        private static LinearGradientBrush CreateGradientBrush(PointF p0, PointF p1, GradientStop[] stops)
        {
            // Direction of the gradient axis, normalized below so the 5000-unit padding is
            // measured along it.
            float gVecX = p1.X - p0.X;
            float gVecY = p1.Y - p0.Y;
            float gLen = (float)Math.Sqrt(gVecX * gVecX + gVecY * gVecY);
            // Keeps the normalization below from dividing by zero when p0 and p1 coincide.
            if (gLen < 0.0001f) gLen = 0.0001f;
            float gNx = gVecX / gLen;
            float gNy = gVecY / gLen;

            // Extensão de 5000px antes de p0 até 5000px depois de p1.
            PointF begin = new PointF(p0.X - gNx * 5000f, p0.Y - gNy * 5000f);
            // LinearGradientBrush repeats its colors outside begin..end, and padding both ends by
            // 5000 units pushes that repetition far beyond the 1550x500 design area.
            PointF end = new PointF(p1.X + gNx * 5000f, p1.Y + gNy * 5000f);

            float totalLen = gLen + 10000f;
            float gradStart = 5000f / totalLen;
            // Maps the p0..p1 span into the padded range. With gLen 1000, totalLen is 11000,
            // gradStart 5000/11000 ≈ 0.4545 and gradEnd 6000/11000 ≈ 0.5455, so a stop at 0.5
            // lands at 0.5.
            float gradEnd = (5000f + gLen) / totalLen;

            // The two colors given here are overridden by InterpolationColors below; stops has to
            // hold at least one entry for these indexes to exist.
            var brush = new LinearGradientBrush(begin, end, stops[0].Color, stops[stops.Length - 1].Color);

            int n = stops.Length;
            // Two extra entries because GDI+ requires a color blend to begin at position 0 and end
            // at 1. They repeat the first and last stop colors, so the padded zones are solid.
            var blend = new ColorBlend(n + 2);
            blend.Positions[0] = 0f;
            blend.Colors[0] = stops[0].Color;
            for (int i = 0; i < n; i++)
            {
                // Stop positions are expected in 0..1 and ascending, so the scaled positions stay
                // ordered between gradStart and gradEnd.
                blend.Positions[i + 1] = gradStart + stops[i].Position * (gradEnd - gradStart);
                blend.Colors[i + 1] = stops[i].Color;
            }
            blend.Positions[n + 1] = 1f;
            blend.Colors[n + 1] = stops[n - 1].Color;
            brush.InterpolationColors = blend;
            return brush;
        }

        /// <summary>
        /// One color at a fraction along p0 to p1, where 0 is p0 and 1 is p1.
        /// </summary>
        private struct GradientStop
        {
            public float Position;
            public System.Drawing.Color Color;

            public GradientStop(float position, System.Drawing.Color color)
            {
                Position = position;
                Color = color;
            }
        }
    }

    /// <summary>
    /// Parser mínimo de paths SVG (comandos M/L/H/V/C/Z absolutos e relativos) suficiente
    /// para reproduzir os paths do orquestrador em System.Drawing.Drawing2D.GraphicsPath.
    /// </summary>
    internal static class SvgPathHelper
    {
        /// <summary>
        /// Walks the string once, keeping the current command letter and the current point. Numbers
        /// that follow without a new letter repeat the last command, so "L 10 10 20 20" adds two
        /// lines, and lower-case letters make coordinates offsets from the current point. The
        /// caller owns and disposes the returned path.
        /// </summary>
        public static GraphicsPath Parse(string pathData)
        {
            var path = new GraphicsPath();
            // Null or empty input gives an empty path rather than an exception.
            if (string.IsNullOrEmpty(pathData)) return path;

            string data = pathData.Trim().Replace(',', ' ');
            int i = 0;
            float curX = 0f, curY = 0f;
            // Starting at Z sends any numbers before the first command to the default branch,
            // which skips them one character at a time.
            char currentCmd = 'Z';
            bool relative = false;

            while (i < data.Length)
            {
                SkipWhitespace(data, ref i);
                if (i >= data.Length) break;
                char c = data[i];

                if (c == 'M' || c == 'm' || c == 'L' || c == 'l' || c == 'C' || c == 'c' ||
                    c == 'Z' || c == 'z' || c == 'H' || c == 'h' || c == 'V' || c == 'v')
                {
                    currentCmd = c;
                    relative = char.IsLower(currentCmd);
                    i++;
                    SkipWhitespace(data, ref i);
                    if (currentCmd == 'Z' || currentCmd == 'z')
                    {
                        // Z only closes the current figure and reads no numbers, so the loop moves
                        // straight to the next letter.
                        path.CloseFigure();
                        continue;
                    }
                }

                // A command letter at the very end of the string, with nothing after it, stops
                // parsing here.
                if (i >= data.Length) break;

                switch (currentCmd)
                {
                    case 'M':
                    case 'm':
                    {
                        float x = NextNumber(data, ref i);
                        float y = NextNumber(data, ref i);
                        if (relative) { curX += x; curY += y; }
                        else { curX = x; curY = y; }
                        // The move point is only kept in curX/curY; StartFigure makes the next
                        // segment open a new figure instead of being joined by a line to the
                        // previous figure's end.
                        path.StartFigure();
                        break;
                    }
                    case 'L':
                    case 'l':
                    {
                        float x = NextNumber(data, ref i);
                        float y = NextNumber(data, ref i);
                        float toX = relative ? curX + x : x;
                        float toY = relative ? curY + y : y;
                        // Example: at (10,10), "l 5 -3" adds a line to (15,7), which becomes the
                        // new current point.
                        path.AddLine(curX, curY, toX, toY);
                        curX = toX; curY = toY;
                        break;
                    }
                    case 'H':
                    case 'h':
                    {
                        float x = NextNumber(data, ref i);
                        float toX = relative ? curX + x : x;
                        // Only x changes; the line stays at the current y.
                        path.AddLine(curX, curY, toX, curY);
                        curX = toX;
                        break;
                    }
                    case 'V':
                    case 'v':
                    {
                        float y = NextNumber(data, ref i);
                        float toY = relative ? curY + y : y;
                        path.AddLine(curX, curY, curX, toY);
                        curY = toY;
                        break;
                    }
                    case 'C':
                    case 'c':
                    {
                        float x1 = NextNumber(data, ref i);
                        float y1 = NextNumber(data, ref i);
                        float x2 = NextNumber(data, ref i);
                        float y2 = NextNumber(data, ref i);
                        float x = NextNumber(data, ref i);
                        float y = NextNumber(data, ref i);
                        if (relative)
                        {
                            // With c, both control points and the end point are offsets from the
                            // segment's start, which is why the current point is updated only
                            // after AddBezier.
                            path.AddBezier(curX, curY, curX + x1, curY + y1, curX + x2, curY + y2, curX + x, curY + y);
                            curX += x; curY += y;
                        }
                        else
                        {
                            // Absolute form: all three points are taken as given, and the end
                            // point becomes the current point.
                            path.AddBezier(curX, curY, x1, y1, x2, y2, x, y);
                            curX = x; curY = y;
                        }
                        break;
                    }
                    default:
                        // Comando desconhecido: avança para evitar loop infinito.
                        i++;
                        break;
                }
            }

            return path;
        }

        /// <summary>
        /// Commas count as separators, so "1,2" and "1 2" read the same.
        /// </summary>
        private static void SkipWhitespace(string s, ref int i)
        {
            while (i < s.Length && (char.IsWhiteSpace(s[i]) || s[i] == ',')) i++;
        }

        /// <summary>
        /// Reads an optional sign, then digits and dots up to the first other character, so in "64
        /// 146.647" the first read stops at the space. A minus also ends a number, so "1-2" reads
        /// as 1, then -2.
        /// </summary>
        private static float NextNumber(string s, ref int i)
        {
            SkipWhitespace(s, ref i);
            int start = i;
            if (i < s.Length && (s[i] == '-' || s[i] == '+')) i++;
            while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.')) i++;
            string token = s.Substring(start, i - start);
            // Invariant culture keeps '.' as the decimal point even on machines whose locale uses
            // a comma; a token with no digits makes float.Parse throw.
            return float.Parse(token, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
