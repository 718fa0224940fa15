namespace Particle_Editor
{
    // Indexes the editor's randomization flags, in the slot order of OptionsWindow's check boxes
    enum ERandomizationOptions
    {
        RandNumParticles,
        RandLifespan,
        RandPositionRange,
        RandAttached,
        RandHeading,
        RandSpreadAngle,
        RandUseAcceleration,
        RandSpeedI,
        RandSpeedF,
        RandAccelerationHeading,
        RandAcceleration,
        RandAngularSpeed,
        RandOffset,
        RandRandomizeColors,
        RandColor,
        RandColorF,
        RandScaleIRange,
        RandScaleFRange,
        RandSourceBLend,
        RandDestinationBlend
    }
}
