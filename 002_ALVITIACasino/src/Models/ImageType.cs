/*
 * Each image kind has an explicit value from 0 to 15, so reordering the members does not change
 * their numbers.
 */
namespace ALVITIA.Casino.Models
{
    public enum ImageType
    {
        Circle = 0,
        Square = 1,
        Featured = 2,
        FeaturedBackground = 3,
        FeaturedGameV2 = 4,
        Icon = 5,
        IconUnlabeled = 6,
        CategoryIconV2Active = 7,
        CategoryIconV2Inactive = 8,
        Large = 9,
        Background = 10,
        Card = 11,
        GameDetailBackground = 12,
        PopularGames = 13,
        FavoriteRow = 14,
        LobbyBanner = 15,
    }
}
