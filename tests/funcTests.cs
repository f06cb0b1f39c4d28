/*
 * xUnit tests call func.Ganri, then read the statics Bonus and Zangaku it leaves, so each
 * assertion depends on the call before it.
 */
using Xunit;

namespace ganri {
    public class funcTests {
        [Fact]
        public void ボーナス併用の返済() {
            Assert.Equal(70008, func.Ganri(30000000, 1.2m, 35, 20));
            Assert.Equal(105223, func.Bonus);
            Assert.Equal(29305987, func.Zangaku[0]);
            Assert.Equal(0, func.Zangaku[34]);
        }

        [Fact]
        public void ボーナスなしは毎月分だけ() {
            // The preceding bonus-20 call shows that a later call overwrites Bonus and Zangaku.
            func.Ganri(30000000, 1.2m, 35, 20);
            Assert.Equal(87510, func.Ganri(30000000, 1.2m, 35, 0));
            Assert.Equal(0, func.Bonus);
            Assert.Equal(29306063, func.Zangaku[0]);
        }

        [Fact]
        public void 完済後の残額は0() {
            Assert.Equal(9656, func.Ganri(1000000, 3m, 10, 0));
            Assert.Equal(912936, func.Zangaku[0]);
            // Index 8 is year nine, still owing; later years of the ten-year term must be 0.
            Assert.True(func.Zangaku[8] > 0);
            for (int i = 9; i < func.Zangaku.Length; i++) {
                Assert.Equal(0, func.Zangaku[i]);
            }
        }

        [Theory]
        [InlineData(0, 1.2, 35)]
        [InlineData(30000000, 0, 35)]
        [InlineData(30000000, 1.2, 0)]
        public void 不正な入力はマイナス1(int gankin, double riritu, int nen) {
            // InlineData cannot carry decimal constants, hence the double parameter and cast.
            Assert.Equal(-1, func.Ganri(gankin, (decimal)riritu, nen, 0));
        }
    }
}
