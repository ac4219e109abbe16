using System;

namespace clickTest
{
	//記録データ(.clk ファイルに保存する内容)
	//ファイルを開く時 RecordDataBinder が int[] と int 以外の型を拒むため、その型だけを持つ
	[Serializable]
	public class clsSerialize
	{
		public int[] CursolX;
		public int[] CursolY;
		public int[] CursolBtn;
		public int RecCnt;

		public clsSerialize(int[] CursolX, int[] CursolY, int[] CursolBtn, int RecCnt)
		{
			this.CursolX = CursolX;
			this.CursolY = CursolY;
			this.CursolBtn = CursolBtn;
			this.RecCnt = RecCnt;
		}
	}
}
