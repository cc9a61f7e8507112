/*
 * Lists the 87 keys of the ISO model as one enum, grouped in six blocks that follow the physical
 * rows from left to right. No member has an explicit value, so C# numbers them from 0 in
 * declaration order. ESC is 0, TILDE 16, TAB 31, CAPS 46, SHIFT_LEFT 61, CTRL_LEFT 76 and
 * ARROW_RIGHT 86. Inserting, removing or moving a member renumbers every member after it.
 */
namespace MobileKeyboardLedMgr.Models.KeyMaps.ISO {

    /// <summary>
    /// 補助LED付き　ISOモデル
    /// </summary>
    enum PhysicalKeyIso {

        // １行目
        ESC,
        F1,
        F2,
        F3,
        F4,
        F5,
        F6,
        F7,
        F8,
        F9,
        F10,
        F11,
        F12,
        INSERT,
        SCRLK,
        DEL,

        // ２行目
        TILDE,
        ONE,
        TWO,
        THREE,
        FOUR,
        FIVE,
        SIX,
        SEVEN,
        EIGHT,
        NINE,
        ZERO,
        MINUS,
        EQUALS,
        BACKSPACE,
        HOME,

        // ３行目
        TAB,
        Q,
        W,
        E,
        R,
        T,
        Y,
        U,
        I,
        O,
        P,
        BRACKET_OPEN,
        BRACKET_CLOSE,
        ENTER, //「ENTER」が2行に跨る変形キー
        PAGE_UP,

        // ４行目
        CAPS,
        A,
        S,
        D,
        F,
        G,
        H,
        J,
        K,
        L,
        SEMICOLON,
        QUOTE,
        HASH,
        /// <summary>
        /// The enter key spans rows three and four, so it has two members: ENTER at 44 and this
        /// lower part at 59.
        /// </summary>
        ENTER_SECOND_ROW, //これが２行目に跨る変形キーの最下位置
        PAGE_DOWN,

        // ５行目
        SHIFT_LEFT,
        BACKSLASH,
        Z,
        X,
        C,
        V,
        B,
        N,
        M,
        COMMA,
        PERIOD,
        SLASH,
        SHIFT_RIGHT,
        ARROW_UP,
        END,

        // ６行目
        CTRL_LEFT,
        FN,
        WINDOWS,
        ALT_LEFT,
        SPACE,
        ALT_RIGHT,
        MENU,
        CTRL_RIGHT,
        ARROW_LEFT,
        ARROW_DOWN,
        ARROW_RIGHT
    }
}
