// Stand-ins for outside code that can't be had here; each file says what it stands in for.
