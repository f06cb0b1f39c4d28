/*
 * Parses four command-line arguments into func.Ganri, then prints its result, func.Bonus and each
 * func.Zangaku entry, so Ganri must run before those statics are read.
 */
namespace ganri {
    class Program {
        static void Main(string[] args) {
            int tuki = func.Ganri(int.Parse(args[0]), decimal.Parse(args[1]), int.Parse(args[2]), int.Parse(args[3]));
            // A result of -1 marks rejected input.
            if (tuki == -1) {
                System.Console.WriteLine("入力が正しくありません");
                return;
            }
            System.Console.WriteLine("毎月の返済額: " + tuki);
            System.Console.WriteLine("ボーナス返済額: " + func.Bonus);
            for (int i = 0; i < func.Zangaku.Length; i++) {
                System.Console.WriteLine((i + 1) + "年目の残額: " + func.Zangaku[i]);
            }
        }
    }
}
