/*
 * Lists the 88 keys of the JIS model with kanji ROM, grouped by physical row, with values implicit
 * from 0 in declaration order. Row two holds 16 keys here against 15 in the ISO and US enums. From
 * HAN_ZEN at 16 onward, a name shared with those enums therefore carries a different number; TAB,
 * for example, is 32 here but 31 in both of the others. Adding or moving a member shifts every
 * later value.
 */
namespace MobileKeyboardLedMgr.Models.KeyMaps.JIS {
    /// <summary>
    /// 日本語配列（漢字ROM搭載）　補助LED付き　JISモデル
    /// </summary>
    enum PhysicalKeyJis {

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
        HAN_ZEN,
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
        CARET,
        YEN,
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
        QUOTE, //「@」
        BRACKET_OPEN, //「[」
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
        SEMICOLON, //「；」
        COLON, //「:」
        BRACKET_CLOSE, //「」」
        /// <summary>
        /// The two-row enter key takes two members: ENTER at 45 and this lower part at 60.
        /// </summary>
        ENTER_SECOND_ROW, //これが２行目に跨る変形キーの最下位置
        PAGE_DOWN,

        // ５行目
        SHIFT_LEFT,
        Z,
        X,
        C,
        V,
        B,
        N,
        M,
        COMMA, //「<」
        PERIOD, //「>」
        SLASH, //「?」
        BACKSLASH, //「_」
        SHIFT_RIGHT,
        ARROW_UP,
        END,

        // ６行目
        CTRL_LEFT,
        FN,
        WINDOWS,
        ALT_LEFT,
        SPACE,
        /// <summary>
        /// HEN_CAN and KATAKANA take the places that ALT_RIGHT and MENU hold in the ISO and US
        /// enums, as 82 and 83.
        /// </summary>
        HEN_CAN,
        KATAKANA,
        CTRL_RIGHT,
        ARROW_LEFT,
        ARROW_DOWN,
        ARROW_RIGHT

    }
}
