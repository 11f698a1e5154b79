Game = {}
