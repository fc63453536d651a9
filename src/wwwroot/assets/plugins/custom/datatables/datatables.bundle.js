// Placeholder for a theme script that is not available.
