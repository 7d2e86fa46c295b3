/*
 * Holds saw blade and sawing thickness settings as float properties and renders them as
 * semicolon-separated key=value strings for a CPO file. STA exposes two strings, STA1 built from
 * Nrcut, Nxcut and N3cut, and STA2 built from Drcut, Dxcut and D3cut. THK exposes THK1 built from
 * Ithick and Stackh. Every number passes through FormatHelper.FloatFormat, and each group uses its
 * own pair of format arguments.
 */
using System.Runtime.CompilerServices;
namespace Fentavan.DataCutting.Utility.FileCore.CPOFile
{
    /// <summary>
    /// 刀片管理（尺寸_精度_排序）
    /// </summary>
    public class STA
    {
        /// <summary>
        /// 可异形的圆弧直径最小为？
        /// </summary>
        private float m_nrcut;
        /// <summary>
        /// 圆弧的半径精度为？
        /// </summary>
        private float m_nrcut2;

        /// <summary>
        /// Backs N3cut.
        /// </summary>
        private float m_nrcut3;
        /// <summary>
        /// Nrcut 刀具中间直径
        /// </summary>
        public float Nrcut
        {
            get { return m_nrcut; }
            set { m_nrcut = value; }
        }
        /// <summary>
        /// Nxcut 刀具半径外直径
        /// </summary>
        public float Nxcut
        {
            // Nxcut is stored in m_nrcut2, so that field and this property are the same value.
            get { return m_nrcut2; }
            set { m_nrcut2 = value; }
        }

        /// <summary>
        /// N3cut 刀具锯片直径
        /// </summary>
        public float N3cut
        {
            get { return m_nrcut3; }
            set { m_nrcut3 = value; }
        }





        public string STA1
        {
            get
            {
                // Rebuilt on every read from the current property values, so it reflects any later
                // setter call. The third key is written as "N3Cut", with a capital C, unlike the
                // property name. There is no trailing separator.
                return "Nrcut=" + FormatHelper.FloatFormat(Nrcut, 6, 0)
                    + ";Nxcut=" + FormatHelper.FloatFormat(Nxcut, 6, 0)
                    + ";N3Cut=" + FormatHelper.FloatFormat(N3cut, 6, 0);
            }
        }

        /// <summary>
        /// Drcut 刀具外径直径
        /// </summary>
        private float m_drcut;
        /// <summary>
        /// Dxcut 刀具槽中心直径
        /// </summary>
        private float m_dxcut;

        /// <summary>
        /// D3cut 刀具拉沟直径
        /// </summary>
        private float m_d3cut;

        /// <summary>
        /// Drcut 刀具外径直径
        /// </summary>
        public float Drcut
        {
            get { return m_drcut; }
            set { m_drcut = value; }
        }
        /// <summary>
        /// Dxcut 刀具槽中心直径
        /// </summary>
        public float Dxcut
        {
            get { return m_dxcut; }
            set { m_dxcut = value; }
        }

        /// <summary>
        /// D3cut 刀具拉沟直径
        /// </summary>
        public float D3cut
        {
            get { return m_d3cut; }
            set { m_d3cut = value; }
        }

        public string STA2
        {
            get
            {
                // Same layout as STA1 but with different FloatFormat arguments. It reads only the
                // D fields, so the N values never appear here.
                return "Drcut=" + FormatHelper.FloatFormat(Drcut, 9, 3)
                    + ";Dxcut=" + FormatHelper.FloatFormat(Dxcut, 9, 3)
                    + ";D3cut=" + FormatHelper.FloatFormat(D3cut, 9, 3);
            }
        }

        /// <summary>
        /// Leaves every field at 0, so STA1 and STA2 format zeros until the setters run.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public STA()
        {
        }
    }

    /// <summary>
    /// 锯切厚度
    /// </summary>
    public class THK
    {

        /// <summary>
        /// 锯切厚度
        /// </summary>
        private float m_Ithick;
        /// <summary>
        /// 最大堆垛高度
        /// </summary>
        private float m_Stackh;


        /// <summary>
        /// 额定切割厚度
        /// </summary>
        public float Ithick
        {
            get { return m_Ithick; }
            set { m_Ithick = value; }
        }
        /// <summary>
        /// 额定堆叠高度
        /// </summary>
        public float Stackh
        {
            get { return m_Stackh; }
            set { m_Stackh = value; }
        }
        public string THK1
        {
            get
            {
                // Produces two pairs joined by a single ";", for example "Ithick=...;Stackh=...",
                // using the same arguments for both values.
                return "Ithick=" + FormatHelper.FloatFormat(Ithick, 9, 2) + ";Stackh=" + FormatHelper.FloatFormat(Stackh, 9, 2);
            }
        }

        /// <summary>
        /// Both values start at 0 until set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public THK()
        {
        }
    }
}
