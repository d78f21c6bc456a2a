namespace person.admin
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Security.Cryptography;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;

    /// <summary>
    ///		image 的摘要说明。
    /// </summary>
    public class image : System.Web.UI.Page
    {
        protected System.Web.UI.HtmlControls.HtmlForm Form1;

        /// <summary>
        /// The code is kept in the session only; the client gets nothing but the image.
        /// </summary>
        protected void Page_Load(object sender, System.EventArgs e)
        {
            // 在此处放置用户代码以初始化页面
            string VNum;
            VNum = RndNum(3);

            Session["check"] = VNum;

            ValidateCode(VNum);
        }

        private void ValidateCode(string VNum)
        {
            Bitmap Bmp = null;
            Graphics Gph = null;
            System.IO.MemoryStream ms = null;

            //css is name:Arial Black,size:10;color:#000000
            int i_width = VNum.Length * 12;
            Bmp = new Bitmap(i_width, 25); //create a bitmap
            Gph = Graphics.FromImage(Bmp);//returns the center for painting
            Gph.Clear(Color.White);//appoint the backgroup color

            using Font ft = new Font("Arial Black", 10);//the style for string

            using SolidBrush Sb = new SolidBrush(Color.Black);
            Gph.DrawString(VNum, ft, Sb, 3, 3);

            // save stream in ms
            ms = new System.IO.MemoryStream();
            // The image is encoded in full into memory before anything is written to the response.
            Bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);

            // output the Jpeg picture
            Response.ClearContent();
            Response.ContentType = "image/Jpeg";
            Response.BinaryWrite(ms.ToArray());

            Gph.Dispose();
            Bmp.Dispose();

            // Response.End stops the page here so no page markup follows the JPEG bytes.
            Response.End();
        }

        private string RndNum(int VcodeNum)
        {
            // 36 symbols after the split: digits then lowercase letters.
            string allChar = "0,1,2,3,4,5,6,7,8,9,a,b,c,d,e,f,g,h,i,j,k,l,m,n,o,p,q,r,s,t,u,v,w,x,y,z";
            string[] allCharArray = allChar.Split(',');
            string randomCode = "";
            int temp = -1;
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                for (int i = 1; i < VcodeNum + 1; i++)
                {
                    // Indices fall in 0 to 35, so every symbol, z included, can appear.
                    int t = NextIndex(rng, allCharArray.Length);
                    // Two equal characters in a row throw the whole code away and start over, so
                    // no code ever contains an adjacent repeat.
                    if (temp != -1 && temp == t)
                    {
                        return RndNum(VcodeNum);
                    }
                    temp = t;
                    randomCode += allCharArray[t];

                }
            }
            return randomCode;

        }

        private static int NextIndex(RandomNumberGenerator rng, int max)
        {
            byte[] buffer = new byte[4];
            // Values at or above limit are drawn again so each remainder appears equally often;
            // for 36, limit is 4294967295 minus 3, which is 4294967292.
            uint limit = uint.MaxValue - (uint.MaxValue % (uint)max);
            uint value;
            do
            {
                rng.GetBytes(buffer);
                value = BitConverter.ToUInt32(buffer, 0);
            }
            while (value >= limit);
            return (int)(value % (uint)max);
        }
        #region Web 窗体设计器生成的代码
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: 该调用是 ASP.NET Web 窗体设计器所必需的。
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
        }
        #endregion
    }
}
