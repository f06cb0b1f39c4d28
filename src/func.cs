/*
 * Computes a loan's fixed monthly payment and its twice-yearly bonus payment, returns the floored
 * monthly amount, and stores the floored bonus amount in Bonus and year-end balances in Zangaku
 * for callers to read.
 */
namespace ganri {
    class func {
        // 残額を保存する配列
        public static int[] Zangaku = new int[35];
        public static int Bonus = 0;

        // ローンの計算をするメソッド
        public static int Ganri(int gankin, decimal riritu, int nen, int bonus) {
            // 例外処理
            if (gankin <= 0) {
                // Returns -1 before touching Bonus or Zangaku, so both keep the previous call's
                // values.
                return -1;
            }
            if (riritu <= 0) {
                return -1;
            }
            if (nen <= 0) {
                return -1;
            }

            // 毎月の返済金額(通常分)
            int i, j;
            decimal wari1, rate, m1, ryogaku1;
            wari1 = riritu / 1200;
            rate = 1 + wari1;
            m1 = 1;
            for (i = 0; i < nen * 12; i++) {
                m1 *= rate;
            }
            // Annuity formula on the non-bonus share; riritu is an annual percent, so 12 gives a
            // monthly rate of 0.01.
            ryogaku1 = (decimal)gankin * (100 - bonus) / 100 * wari1 * m1 / (m1 - 1);

            // ボーナス返済金額
            decimal wari2, rate2, m2, ryogaku2;
            wari2 = riritu / 200;
            rate2 = 1 + wari2;
            m2 = 1;
            for (i = 0; i < nen * 2; i++) {
                m2 *= rate2;
            }
            ryogaku2 = (decimal)gankin * bonus / 100 * wari2 * m2 / (m2 - 1);
            Bonus = (int)System.Math.Floor(ryogaku2);

            // 毎月の残金額
            decimal sum1, sum2;
            sum1 = (decimal)gankin * (100 - bonus) / 100;
            sum2 = (decimal)gankin * bonus / 100;
			// 計算
            for (i = 1; i <= Zangaku.Length; i++) {
                for (j = 1; j <= 12; j++) {
                    sum1 -= (ryogaku1 - sum1 * riritu / 1200);
                    if (j >= 1 && j <= 2) {
                        // Bonus payments fall in the first two months of each year.
                        sum2 -= (ryogaku2 - sum2 * riritu / 200);
                    }
                }
                Zangaku[i - 1] = (int)System.Math.Max(0, sum1 + sum2);
            }

            return (int)System.Math.Floor(ryogaku1);
        }
    }
}
