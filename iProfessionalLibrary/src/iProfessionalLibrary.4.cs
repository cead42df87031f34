#pragma warning disable CS1591

namespace iProfessionalLibrary;

#pragma warning restore CS1591
