/*
 * Lists the 85 keys of the US model, grouped by physical row, numbered implicitly from 0 in
 * declaration order. Rows one and two match the ISO enum member for member, covering 0 to 30. Row
 * three then differs at 44, which is BACKSLASH here but ENTER there, so equal numbers do not
 * always mean the same key across the two enums.
 */
namespace MobileKeyboardLedMgr.Models.KeyMaps.US {
    /// <summary>
    /// 補助LED付き　USモデル
    /// </summary>
    enum PhysicalKeyUS {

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
        BACKSLASH,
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
        QUOTE,
        /// <summary>
        /// Enter fits in row four here, so there is a single ENTER member at 58 and no
        /// ENTER_SECOND_ROW.
        /// </summary>
        ENTER,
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
