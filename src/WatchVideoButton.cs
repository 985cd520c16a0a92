public enum WatchVideoButton { HEALTH, FUEL_UP, CASH, NITRO, SHIELD }
