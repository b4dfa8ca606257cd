namespace ALVITIA.Native.Arena
{
    /// <summary>
    /// Members are plain enum values. Any mapping to actual font files happens outside this enum.
    /// </summary>
    public enum LabelFont
    {
        System,
        Saira,
        // Other versions' names of the system font's regular and bold weights; Get reads Bold
        // as a heavy system font.
        Bold,
        Regular = System
    }

    /// <summary>
    /// Member names are in mixed casing. Keep them exactly as they are if they are matched by name.
    /// </summary>
    public enum LabelStyleType
    {
        Display,
        Header,
        Body,
        OVERLINE,
        Caption,
        TAGS,
        BetComponentListItemTitle,
        // Names other versions of the design system read: a plain label, a bold one and the white
        // bold tag label.
        Label,
        Bold,
        LabelWhite100Bold
    }

    /// <summary>
    /// Medium2 sits between Medium and Small in declaration order, so inserting a member here
    /// shifts the values of the members after it.
    /// </summary>
    public enum LabelStyleSize
    {
        Large,
        Medium,
        Medium2,
        Small,
        XSmall,
        // Other versions' names of the sizes above.
        ExtraSmall = XSmall,
        XS = XSmall,
        MD = Medium
    }
    
    /// <summary>
    /// The pressed and accent entries extend the base palette. Add new names at the end to keep
    /// existing values stable.
    /// </summary>
    public enum ColorName
    {
        White,
        Grey,
        Black,
        Blue,
        Green,
        Yellow,
        Orange,
        Red,
        Purple,
        Pressed_Green,
        Pressed_Red,
        Accent_Volt,
        Watermelon,
        GoldMid,
        LiveRed,
        TargetRed,
        DarkOrange,
        // Names the palette has under other versions of the design system (its neutral, brand,
        // primary and secondary scales and their older spellings); ArenaColors maps each to a
        // scale above. Added at the end so the values above keep their numbers.
        Neutral,
        neutral,
        Gray,
        GRAY,
        gray,
        GreyLight,
        SpaceGray,
        MIDGREY,
        DARKGREY,
        A_GREY_900,
        Core,
        Background,
        Obsidian,
        SurfaceDark,
        SurfaceDefault,
        ArenaBg,
        SportsbookBackground,
        FillA,
        Primary,
        primary,
        Brand,
        Brand1,
        Sport,
        A_GREEN,
        GREEN,
        Jade,
        Mint,
        GreenApple,
        FINCASH_GREEN,
        GreenOpacity,
        Cool,
        StatePrimary,
        Secondary,
        Highlight,
        Golden,
        AccentGold,
        ACCENT,
        ArenaBlue,
        BLUE,
        blue,
        LightBlue,
        SemanticHyperlink,
        RED,
        red,
        RedOpacity,
        LUCKY_RED,
        CardinalRed,
        Error,
        ORANGE,
        Warning,
        Teal,
        Tyrian,
        WHITE,
        FullWhite,
        Floodlight,
        Text,
        TextHigh
    }
    
    /// <summary>
    /// L is 0 and is the default size.
    /// </summary>
    public enum ButtonSizeEnum
    {
        L,
        M,
        S,
        XS,
        XXS,
        InlineXS,
        InlineXXS,
        small = S,
        Medium = M,
        Small = S,
        SMALL = S,
        SmallText = XS,
        KYCFull = L,
        FullWidth = L,
        Large = L,
        Normal = L,
        XSmall = XS
    }

    /// <summary>
    /// Primary is 0 and is the default style.
    /// </summary>
    public enum ButtonStyleEnum
    {
        Primary,
        Secondary,
        Ghost,
        Destructive,
        Attention,
        Translucent,
        Link,
        LinkSecondary,
        LinkDark,
        Tertiary,
        SecondaryWithBorder,
        NEUTRAL,
        Fill,
        InverseBoldTextBordered,
        Bold,
        Dark,
        Green,
        Submit,
        PrimaryGreen,
        PrimaryLargePadding,
        primary = Primary, secondary = Secondary, ghost = Ghost,
        Type0 = Primary
    }

    public enum ButtonWidthEnum
    {
        Full,
        Auto,
        Half,
        Small = Auto,
        Broad = Full,
        Fixed = Auto,
        FitContent = Auto,
        Fit = Auto,
        Wide = Full,
        LimitIn = Auto,
        Max = Full
    }

    /// <summary>
    /// Selects the source of the displayed data. SelectionLine is the default.
    /// </summary>
    public enum DataStrategyEnum
    {
        SelectionLine,
        BetOdds,
        Odds = BetOdds
    }

    /// <summary>
    /// None is 0, so an unset state reads as None and not as Closed or Suspended.
    /// </summary>
    public enum DataStateEnum
    {
        None,
        Closed,
        Suspended,
        Loading,
        Up,
        Down,
        // Names the bet slip uses under another version; the first seven are the states above.
        NONE = None, Normal = None, Default = None, UP = Up, Increased = Up, DOWN = Down, Decreased = Down,
        UpDown = 6,
        ErrorClosedOffer = 7
    }

    public enum OddsStyleMode
    {
        Regular,
        WagerSplit,
        Split = WagerSplit
    }

    public enum ImagePosition {
        Left,
        Right,
        right = Right
    }
}
