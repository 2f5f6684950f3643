/*
 * Holds animation settings for five sprite actions: standing, moving, attacking, casting and being
 * injured. Each action has four integers, a play rate, a start, an end and an effect. The code
 * only stores these values and does not check them.
 */
using System.Windows;

namespace MhxyDemo.Logic {
    /// <summary>
    /// As a struct it is copied on assignment, and the parameterless default leaves every field
    /// zero.
    /// </summary>
    public struct SpriteFrames {
        public int StandPlayRate;
        public int StandStart;
        public int StandEnd;
        public int StandEffect;
        public int MovePlayRate;
        public int MoveStart;
        public int MoveEnd;
        public int MoveEffect;
        public int AttackPlayRate;
        public int AttackStart;
        public int AttackEnd;
        public int AttackEffect;
        public int CastingPlayRate;
        public int CastingStart;
        public int CastingEnd;
        public int CastingEffect;
        public int InjuredPlayRate;
        public int InjuredStart;
        public int InjuredEnd;
        public int InjuredEffect;

        /// <summary>
        /// Parameters come in groups of four per action, in the order stand, move, attack, casting,
        /// injured; within each group the order is play rate, start, end, effect. Passing values in
        /// a different order puts them into the wrong fields without any compile error, since all
        /// are int.
        /// </summary>
        public SpriteFrames(int standPlayRate, int standStart, int standEnd, int standEffect,
                            int movePlayRate, int moveStart, int moveEnd, int moveEffect,
                            int attackPlayRate, int attackStart, int attackEnd, int attackEffect,
                            int castingPlayRate, int castingStart, int castingEnd, int castingEffect,
                            int injuredPlayRate, int injuredStart, int injuredEnd, int injuredEffect) {
            StandPlayRate = standPlayRate;
            StandStart = standStart;
            StandEnd = standEnd;
            StandEffect = standEffect;
            MovePlayRate = movePlayRate;
            MoveStart = moveStart;
            MoveEnd = moveEnd;
            MoveEffect = moveEffect;
            AttackPlayRate = attackPlayRate;
            AttackStart = attackStart;
            AttackEnd = attackEnd;
            AttackEffect = attackEffect;
            CastingPlayRate = castingPlayRate;
            CastingStart = castingStart;
            CastingEnd = castingEnd;
            CastingEffect = castingEffect;
            InjuredPlayRate = injuredPlayRate;
            InjuredStart = injuredStart;
            InjuredEnd = injuredEnd;
            InjuredEffect = injuredEffect;
        }
    }
}
